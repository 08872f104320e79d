using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host's side of the console start: turns typed commands into what the player or the system
/// would do, runs game time and prints the screen.
/// </summary>
public static class Host
{
    /// <summary>
    /// Game time that runs after each command but wait, before the screen is printed again.
    /// </summary>
    public const float SecondsPerCommand = 3f;

    /// <summary>
    /// Runs one typed command. False once the program ends: quit, or Application.Quit.
    /// </summary>
    public static bool Execute(string command)
    {
        string[] words = command.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        string argument = words.Length > 1 ? words[1] : "";
        float seconds = SecondsPerCommand;
        switch (words.Length > 0 ? words[0] : "")
        {
            case "click":
                Click(argument);
                break;
            case "wait" when float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds):
                break;
            case "pause":
                Engine.Pause(true);
                break;
            case "resume":
                Engine.Pause(false);
                break;
            case "scene" when int.TryParse(argument, out int scene) && scene >= 0 && scene <= 4:
                SceneManager.LoadScene(scene);
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("Commands: click NAME, wait SECONDS, pause, resume, scene 0-4, quit");
                return true;
        }
        Engine.Run(seconds);
        return !Engine.quitRequested;
    }

    /// <summary>
    /// A press on an active button: its onClick, where the answer buttons' listeners are the pointer
    /// going down and up. A press on a button that is not interactable does nothing.
    /// </summary>
    public static void Click(string name)
    {
        Button button = GameObject.Find(name)?.GetComponent<Button>();
        if (button == null)
        {
            Console.WriteLine("No active button " + name);
        }
        else if (!button.interactable)
        {
            Console.WriteLine(name + " is disabled");
        }
        else
        {
            button.onClick.Invoke();
        }
    }

    /// <summary>
    /// Each active object's text, image (sprite, fill, colour), button and position, then the music playing.
    /// </summary>
    public static string Screen()
    {
        List<string> lines = new List<string>();
        foreach (GameObject gameObject in Engine.sceneObjects.Where(o => o.activeInHierarchy))
        {
            List<string> parts = new List<string>();
            Text text = gameObject.GetComponent<Text>();
            Image image = gameObject.GetComponent<Image>();
            Button button = gameObject.GetComponent<Button>();
            if (text != null)
            {
                parts.Add("\"" + text.text + "\"");
            }
            if (image != null)
            {
                parts.Add("image" + (image.sprite == null ? "" : " " + image.sprite.name)
                    + (image.fillAmount < 1f ? ", fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) : "")
                    + (image.color.Equals(Color.green) ? ", green" : image.color.Equals(Color.red) ? ", red" : ""));
            }
            if (button != null)
            {
                parts.Add(button.interactable ? "button" : "button (disabled)");
            }
            if (gameObject.GetComponent<Camera>() != null || gameObject.GetComponent<Collider2D>() != null)
            {
                Vector3 p = gameObject.transform.position;
                parts.Add(string.Format(CultureInfo.InvariantCulture, "at ({0:0.00}, {1:0.00})", p.x, p.y));
            }
            if (parts.Count > 0)
            {
                lines.Add("  " + gameObject.name + ": " + string.Join(", ", parts));
            }
        }
        IEnumerable<string> playing = Engine.sceneObjects.Where(o => o.tag == "Music" && o.GetComponent<AudioSource>().isPlaying).Select(o => o.name);
        return "--- scene " + Engine.scene + ", " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " s ---\n"
            + string.Concat(lines.GroupBy(l => l).Select(g => g.Key + (g.Count() > 1 ? " (x" + g.Count() + ")" : "") + "\n"))
            + "  music: " + (playing.Any() ? string.Join(", ", playing) : "nothing") + "\n";
    }
}
