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
        // The fader is turned on first so it covers the scene change, or the hide at the end:
        // hiding the object stops this coroutine, so it hides only once the fader is off.
        Fader.SetActive(true);
        if (isLoadScene)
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
        if (!isLoadScene)
        {
            gameObject.SetActive(false);
        }
    }
}
