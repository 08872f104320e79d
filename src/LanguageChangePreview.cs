/*
 * On start, switches the disc sprite and the play label to Russian when the saved language is
 * russian, then hides the fader after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LanguageChangePreview : MonoBehaviour
{
    public Sprite ruDisc, enDisc;
    public Image Disc;
    public Text TapToPlay;
    public GameObject Fader;

    void Start()
    {
        // Any other saved value, or no saved value, leaves the sprite and the label as the scene
        // sets them.
        if (PlayerPrefs.GetString("lang") == "russian")
        {
            Disc.sprite = ruDisc;
            TapToPlay.text = "НАЧАТЬ";
        }
        StartCoroutine(StopFader());
    }

    IEnumerator StopFader()
    {
        yield return new WaitForSeconds(0.3f);
        Fader.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
