using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
#if UNITY_ANDROID
using GooglePlayGames;
#endif
using GooglePlayGames.BasicApi;
using UnityEngine.Purchasing;
#if UNITY_ANDROID || UNITY_IOS
using GoogleMobileAds.Api;
#endif

public class Menu : MonoBehaviour
{

    public GameObject CreditsPanel;
    public GameObject Game;
    public GameObject MenuPan;
    public GameObject Fader;

    public Button ContinueBttn;

    public GameObject PomnimLubimSkorbimSound;
    public GameObject PomnimLubimSkorbimMusic;

    bool isBuyed;
    public Button BuyAd;

    List<GameObject> GameMusic = new List<GameObject>();
    List<GameObject> GameSound = new List<GameObject>();

    // Use this for initialization
    void Start()
    {
        StartCoroutine(StopFader());
        PlayerPrefs.SetFloat("sound", PlayerPrefs.GetFloat("sound", 0.25f));
        PlayerPrefs.SetFloat("music", PlayerPrefs.GetFloat("music", 0.25f));

        ContinueBttn.interactable = false;

        Social.localUser.Authenticate((bool success) =>
        {
            return;

        });


        ChangeMusicUpdater();

        PurchaseManager.OnPurchaseNonConsumable += PurchaseManager_OnPurchaseNonConsumable;
        isBuyed = PurchaseManager.CheckBuyState("ad_block");

        if (isBuyed)
        {
            BuyAd.interactable = false;
        }
        else
        {
            BuyAd.interactable = true;
        }
    }

    void PurchaseManager_OnPurchaseNonConsumable(PurchaseEventArgs args)
    {
        BuyAd.interactable = false;
    }

    void OnDestroy()
    {
        PurchaseManager.OnPurchaseNonConsumable -= PurchaseManager_OnPurchaseNonConsumable;
    }


    IEnumerator StopFader()
    {
        yield return new WaitForSeconds(0.3f);
        Fader.SetActive(false);
    }

    void Update()
    {

    }

    public void ChangeMusicUpdater()
    {

        if (PlayerPrefs.GetFloat("sound") == 0)
        {
            PomnimLubimSkorbimSound.SetActive(true);
        }
        else
        {
            PomnimLubimSkorbimSound.SetActive(false);
        }

        if (PlayerPrefs.GetFloat("music") == 0)
        {
            PomnimLubimSkorbimMusic.SetActive(true);
        }
        else
        {
            PomnimLubimSkorbimMusic.SetActive(false);
        }

        
        // Музыка
        GameMusic.AddRange(GameObject.FindGameObjectsWithTag("Music"));

        foreach (GameObject go in GameMusic)
        {
            go.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("music");
        }

        // Звуки
        GameSound.AddRange(GameObject.FindGameObjectsWithTag("Sound"));

        foreach (GameObject go in GameSound)
        {
            go.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("sound");
        }


    }

    public void StartNewGame()
    {
        MenuPan.SetActive(false);
        Game.SetActive(true);

        if (PlayerPrefs.GetString("lang") == "russian")
        {
            GetComponent<GameScript>().enabled = true;
        }
        else
        {
            GetComponent<GameScriptEN>().enabled = true;
        }

    }

    public void Continue()
    {
        MenuPan.SetActive(false);
        Game.SetActive(true);

        if (PlayerPrefs.GetString("lang") == "russian")
        {
            GetComponent<GameScript>().enabled = true;
            GetComponent<GameScript>().Continue = true;
        }
        else
        {
            GetComponent<GameScriptEN>().enabled = true;
            GetComponent<GameScriptEN>().Continue = true;
        }
    }

    public void ChangeVolume()
    {
        if (PlayerPrefs.GetFloat("sound") == 0)
        {
            PlayerPrefs.SetFloat("sound", 0.25f);
        }
        else
        {
            PlayerPrefs.SetFloat("sound", 0);
        }
        ChangeMusicUpdater();
    }

    public void ChangeMusic()
    {
        if (PlayerPrefs.GetFloat("music") == 0)
        {
            PlayerPrefs.SetFloat("music", 0.25f);
        }
        else
        {
            PlayerPrefs.SetFloat("music", 0);
        }
        ChangeMusicUpdater();
    }

    public void AchieveBttnClick()
    {
        Social.ShowAchievementsUI();
    }

    public void CreditBttnClick()
    {
        CreditsPanel.SetActive(true);
        Social.ReportProgress(GServices.achievement_who_make_this, 100, (bool success) => {
            return;
        });
    }

    public void HideMe()
    {
        CreditsPanel.SetActive(false);
    }
    public void ExitBttnClick()
    {
        Application.Quit();
    }
}
