/*
 * Each language button turns on the fader, waits 0.35 seconds, saves the choice under the lang key
 * and loads scene index 2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class LanguageChoiser : MonoBehaviour
{
    public GameObject fader;

    public void ChoiseEN()
    {
        StartCoroutine(Fader("english"));
    }

    public void ChoiseRU()
    {
        StartCoroutine(Fader("russian"));
    }

    IEnumerator Fader(string lang)
    {
        fader.SetActive(true);
        yield return new WaitForSeconds(0.35f);
        // The key is written before the scene loads, so the next scene reads the new language.
        PlayerPrefs.SetString("lang", lang);
        SceneManager.LoadScene(2);
    }
}
