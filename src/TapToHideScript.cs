using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TapToHideScript : MonoBehaviour
{
    public GameObject Fader;
    public bool isLoadScene;
    void Start()
    {
        
    }

    void Update()
    {

    }

    public void OnPlick()
    {
        StartCoroutine(OnCClick());
    }

    IEnumerator OnCClick()
    {
        // The fader is turned on first so it covers the hide or the scene change.
        Fader.SetActive(true);
        if (!isLoadScene)
        {
            gameObject.SetActive(false);
        }
        else
        {
            // "russian" loads scene 1. Anything else, including no stored language, loads scene 3.
            if(PlayerPrefs.GetString("lang") == "russian")
            {
                SceneManager.LoadScene(1);
            }
            else
            {
                SceneManager.LoadScene(3);
            }
        }

        yield return new WaitForSeconds(1f);
        Fader.SetActive(false);
    }
}
