/*
 * Opens the language, preview, menu and game scenes in fresh sessions, with the language seeded
 * into PlayerPrefs, and checks where each button leads. Scene changes show in Engine.scene once
 * the frame that a command runs has ended. Engine.Run lets the faders finish before buttons are
 * checked. UnityPurchasing.ApproveNextPayment decides whether the next ad-removal purchase goes
 * through.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;
using static Session;

public class MenuTests
{
    [Fact]
    public void ChoosingALanguageSavesItAndOpensThePreview()
    {
        using (new Session(0))
        {
            // Choosing Russian saves the language and queues scene 2, the preview, which loads at
            // the end of that frame.
            Do("click RU");
            Assert.Equal("russian", PlayerPrefs.GetString("lang"));
            Assert.Equal(2, Engine.scene);
        }
    }

    [Fact]
    public void PreviewShowsTheRussianDiscOnlyForRussianAndHidesItsFader()
    {
        using (new Session(2, "russian"))
        {
            Assert.NotNull(GameObject.Find("Fader"));
            // 0.4 seconds, twenty frames of 0.02 s, is enough for the fader to be gone.
            Engine.Run(0.4f);
            Assert.Null(GameObject.Find("Fader"));
            Assert.Equal("ruDisc", Find<Image>("Disc").sprite.name);
            Assert.Equal("НАЧАТЬ", Text("TapToPlay"));
        }
        using (new Session(2, "english"))
        {
            Assert.Equal("enDisc", Find<Image>("Disc").sprite.name);
            Assert.Equal("TAP TO PLAY", Text("TapToPlay"));
        }
    }

    [Fact]
    public void TapOpensTheGameSceneOfTheLanguageOrOnlyHidesItself()
    {
        using (new Session(2, "russian"))
        {
            // With Russian the tap opens scene 1, with English scene 3.
            Do("click Tap");
            Assert.Equal(1, Engine.scene);
        }
        using (new Session(2, "english"))
        {
            Do("click Tap");
            Assert.Equal(3, Engine.scene);
        }
        using (new Session(2, "english"))
        {
            // With isLoadScene off the tap only hides the tap object and the scene stays 2; the
            // fader was already gone after the 0.4 s run.
            Find<TapToHideScript>("Tap").isLoadScene = false;
            Engine.Run(0.4f);
            Do("click Tap");
            Assert.Equal(2, Engine.scene);
            Assert.Null(GameObject.Find("Tap"));
            Assert.Null(GameObject.Find("Fader"));
        }
    }

    [Fact]
    public void MenuStartsQuietAndTogglesSoundShowsCreditsAndExits()
    {
        using (Session session = new Session(3, "english"))
        {
            // Half a second lets the fader finish. With a fresh PlayerPrefs file Continue starts
            // locked, and the sign-in has already run by the time the menu is checked.
            Engine.Run(0.5f);
            Assert.Null(GameObject.Find("Fader"));
            Assert.False(Find<Button>("Continue").interactable);
            Assert.True(Find<Button>("BuyAd").interactable);
            Assert.Contains("Signed in as the local player", session.Log);
            Assert.Equal(0.25f, Find<AudioSource>("StoryMusic").volume);
            Assert.Null(GameObject.Find("SoundOff"));

            Do("click Sound");
            Assert.NotNull(GameObject.Find("SoundOff"));
            Assert.Equal(0f, Find<AudioSource>("ClickSound").volume);
            Do("click Sound");
            Assert.Null(GameObject.Find("SoundOff"));
            Assert.Equal(0.25f, Find<AudioSource>("ClickSound").volume);

            Do("click Credits");
            Assert.NotNull(GameObject.Find("CreditsPanel"));
            Assert.Contains("Achievement ACHIEVEMENT_ID_WHO_MAKE_THIS 100%", session.Log);
            Do("click HideCredits", "click Achievements");
            Assert.Null(GameObject.Find("CreditsPanel"));
            Assert.Contains("Achievements: ACHIEVEMENT_ID_WHO_MAKE_THIS 100%", session.Log);

            Assert.False(Host.Execute("click Exit"));
            Assert.True(Engine.quitRequested);
        }
    }

    [Fact]
    public void NewGameEnablesTheGameScriptOfTheLanguage()
    {
        foreach (string lang in new[] { "english", "russian" })
        {
            using (new Session(3, lang))
            {
                Do("click NewGame");
                Assert.Null(GameObject.Find("MenuPanel"));
                Assert.Equal(lang == "english", Find<GameScriptEN>("GameManager").enabled);
                Assert.Equal(lang == "russian", Find<GameScript>("GameManager").enabled);
                // Instantiate names copies with a (Clone) suffix, so this counts the 15 background
                // cards placed under CardBackAnim.
                Assert.Equal(15, Engine.sceneObjects.Count(o => o.name == "BgCard(Clone)" && o.transform.parent == Find<Transform>("CardBackAnim")));
                Assert.True(Find<Button>("Left").interactable);
                Assert.Equal("1946", Text("Year"));
            }
        }
    }

    [Fact]
    public void BuyAdRemovesAdsOnlyWhenThePaymentGoesThrough()
    {
        using (Session session = new Session(1, "english"))
        {
            // Without approval the purchase is declined and the button stays usable;
            // ApproveNextPayment lets the following one through, which locks the button.
            Do("click BuyAd");
            Assert.True(Find<Button>("BuyAd").interactable);
            Assert.Contains("Purchase of ad_block failed: PaymentDeclined", session.Log);

            UnityPurchasing.ApproveNextPayment();
            Do("click BuyAd");
            Assert.False(Find<Button>("BuyAd").interactable);

            Do("click NewGame");
            // A forced year turn after the purchase must log no interstitial ad, unlike the year
            // turn checked in GameTests.
            Game.ChangeYear = 3;
            Engine.Frame();
            Assert.Equal(1947, Game.Year);
            Assert.DoesNotContain(session.Log, line => line.StartsWith("Interstitial ad shown"));
        }
    }
}
