using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, built in code as the editor's scene files would lay them out, under the build
/// indexes that the scripts' LoadScene calls imply. Sprites are blank placeholders named after their
/// fields.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Indexes 1 and 3 build the same scene. The preview loads 1 for Russian and 3 for English, and
    /// the menu enables the script of the saved language in either.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene(0, LanguageChoice);
        Engine.RegisterScene(1, Game);
        Engine.RegisterScene(2, Preview);
        Engine.RegisterScene(3, Game);
        Engine.RegisterScene(4, MiniGame);
    }

    static void LanguageChoice()
    {
        LanguageChoiser choiser = Make("LanguageChoiser").AddComponent<LanguageChoiser>();
        Press("EN", null, choiser.ChoiseEN);
        Press("RU", null, choiser.ChoiseRU);
        // The fader starts inactive, so the language buttons are not covered when the scene opens.
        choiser.fader = Picture("Fader", null, null, false).gameObject;
    }

    static void Preview()
    {
        LanguageChangePreview preview = Make("Preview").AddComponent<LanguageChangePreview>();
        // This must run before enDisc is read on the next line, or Disc would get a null sprite.
        Placeholders(preview);
        preview.Disc = Picture("Disc", preview.enDisc, null);
        preview.TapToPlay = Label("TapToPlay", "TAP TO PLAY", null);
        // Press gets no action here because the listener needs the TapToHideScript, which is added
        // only after the button exists.
        TapToHideScript tap = Press("Tap", null, null).gameObject.AddComponent<TapToHideScript>();
        tap.GetComponent<Button>().onClick.AddListener(tap.OnPlick);
        tap.isLoadScene = true;
        // The preview and the tap share one fader object.
        tap.Fader = preview.Fader = Picture("Fader", null, null).gameObject;
    }

    static void Game()
    {
        GameObject manager = Make("GameManager");
        Menu menu = manager.AddComponent<Menu>();
        GameScriptEN english = manager.AddComponent<GameScriptEN>();
        // GameScript is stored as a GameScriptEN, so it must derive from it. Both scripts then
        // take the same wiring in the loop below.
        GameScriptEN russian = manager.AddComponent<GameScript>();
        PurchaseManager purchases = manager.AddComponent<PurchaseManager>();
        // Neither script runs until the menu enables the one for the language.
        english.enabled = russian.enabled = false;
        // The script is chosen at click time, not at build time. While neither is enabled, English
        // gets the call.
        UnityAction Playing(System.Action<GameScriptEN> action) => () => action(russian.enabled ? russian : english);

        // GameMusic is inactive but plays on awake, so it starts when activated. Story and death
        // music start active and silent.
        AudioSource gameMusic = Sound("GameMusic", "Music", false, true);
        AudioSource storyMusic = Sound("StoryMusic", "Music", true, false);
        AudioSource deathMusic = Sound("DeathMusic", "Music", true, false);
        AudioSource startSound = Sound("StartSound", "Sound", false, true);
        // ClickSound is kept in no field; only its name or tag reaches it.
        Sound("ClickSound", "Sound", true, false);

        menu.MenuPan = Make("MenuPanel");
        Transform panel = menu.MenuPan.transform;
        Press("NewGame", panel, menu.StartNewGame);
        menu.ContinueBttn = Press("Continue", panel, menu.Continue);
        Press("Sound", panel, menu.ChangeVolume);
        menu.PomnimLubimSkorbimSound = Picture("SoundOff", null, panel).gameObject;
        Press("Music", panel, menu.ChangeMusic);
        menu.PomnimLubimSkorbimMusic = Picture("MusicOff", null, panel).gameObject;
        Press("Achievements", panel, menu.AchieveBttnClick);
        Press("Credits", panel, menu.CreditBttnClick);
        menu.BuyAd = Press("BuyAd", panel, () => purchases.BuyProduct("ad_block"));
        Press("Exit", panel, menu.ExitBttnClick);
        menu.CreditsPanel = Label("CreditsPanel", "Credits: the game's authors", null, false).gameObject;
        Press("HideCredits", menu.CreditsPanel.transform, menu.HideMe);

        // The game panel and everything built under it stay inactive until the menu shows it.
        menu.Game = Make("Game", null, false);
        Transform game = menu.Game.transform;
        // Every bar starts half full, as fillAmount 0.5.
        Image world = Bar("World", game), money = Bar("Money", game), people = Bar("People", game), army = Bar("Army", game);
        GameObject cardAnim = Make("CardAnim", game);
        cardAnim.AddComponent<Animator>();
        Image cardImage = Picture("CardImage", null, cardAnim.transform);
        Text cardName = Label("CardName", "SILENCE", cardAnim.transform);
        GameObject desc = Make("DescGameObj", game);
        desc.AddComponent<Animator>();
        Text cardDesc = Label("CardDesc", "In collective farm learned about our secret plans against America! To force them to be silent?", desc.transform);
        // One click stands for a full press: down, then up. True means the left answer.
        Button left = Press("Left", game, Playing(s => { s.BttnDown(true); s.BttnUp(true); }));
        Text leftText = Label("LeftText", "Yes", left.transform);
        Button right = Press("Right", game, Playing(s => { s.BttnDown(false); s.BttnUp(false); }));
        Text rightText = Label("RightText", "No", right.transform);
        Text year = Label("Year", "", game);
        Image first = Picture("FirstBonus", null, game), second = Picture("SecondBonus", null, game), third = Picture("ThirdBonus", null, game);
        GameObject tutorial = Label("Tutorial", "Answer each card left or right and keep the four bars between empty and full.", game, false).gameObject;
        Press("CloseTutorial", tutorial.transform, Playing(s => s.ClosePanel()));
        GameObject endCredits = Label("EndCredits", "THE END", game, false).gameObject;
        Make("CardBackAnim", game);
        Transform cardPos = Make("CardPos", game).transform;
        Image backImage = Picture("BackImage", null, game, false);
        GameObject gameFader = Picture("GameFader", null, game, false).gameObject;
        GameObject faderOut = Picture("FaderOUT", null, game).gameObject;
        menu.Fader = Picture("Fader", null, null).gameObject;
        // The template sits under an inactive Prefabs object, so it is never shown itself. The
        // tests expect 15 clones of it under CardBackAnim after NewGame.
        GameObject bgCard = Picture("BgCard", null, Make("Prefabs", null, false).transform).gameObject;

        // Both scripts point at the same objects, so whichever one is enabled drives the single
        // UI. Each script gets its own placeholder sprites.
        foreach (GameScriptEN script in new[] { english, russian })
        {
            Placeholders(script);
            script.World = world;
            script.Money = money;
            script.People = people;
            script.Army = army;
            script.CardName = cardName;
            script.CardDesc = cardDesc;
            script.CardImage = cardImage;
            script.GameMusic = gameMusic;
            script.StartSound = startSound;
            script.DeathMusic = deathMusic;
            script.StoryMusic = storyMusic;
            script.BackImage = backImage;
            script.DescGameObj = desc;
            script.ScrollTutorial = tutorial;
            script.OverCredits = endCredits;
            script.Left = left;
            script.Right = right;
            script.LeftText = leftText;
            script.RightText = rightText;
            script.YearText = year;
            script.FirstBonus = first;
            script.SecondBonus = second;
            script.ThirdBonus = third;
            script.CardAnim = cardAnim;
            script.Fader = gameFader;
            script.FaderOUT = faderOut;
            script.BgCard = bgCard;
            script.CardPos = cardPos;
        }
        // The first card shows the English script's placeholder, whatever the language.
        cardImage.sprite = english.c_STANDARTCARD1;
    }

    static void MiniGame()
    {
        GameObject player = Make("Player");
        player.AddComponent<Collider2D>();
        player.AddComponent<MiniGameScript>();
        // The player meets DeathObj at height 3 before GameFinish at 6.
        Obstacle("DeathObj", 3f);
        Obstacle("GameFinish", 6f);
        GameObject camera = Make("Camera");
        // The camera sits at z = -10, behind the plane where the 2D objects lie.
        camera.transform.position = new Vector3(0f, 0f, -10f);
        camera.AddComponent<Camera>();
        camera.AddComponent<SmoothCamera>().target = player.transform;
        // The cloud is gone 2 seconds after the scene starts.
        Picture("Cloud", null, null).gameObject.AddComponent<ObjectDestroyer>().DestroyIn = 2f;
    }

    static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        // Activity is set here, before the caller adds any component.
        gameObject.transform.parent = parent;
        gameObject.SetActive(active);
        return gameObject;
    }

    static Text Label(string name, string text, Transform parent, bool active = true)
    {
        Text label = Make(name, parent, active).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Image Picture(string name, Sprite sprite, Transform parent, bool active = true)
    {
        Image image = Make(name, parent, active).AddComponent<Image>();
        image.sprite = sprite;
        return image;
    }

    static Image Bar(string name, Transform parent)
    {
        Image bar = Picture(name, null, parent);
        bar.fillAmount = 0.5f;
        return bar;
    }

    static Button Press(string name, Transform parent, UnityAction onClick)
    {
        Button button = Make(name, parent).AddComponent<Button>();
        // A null action leaves the button without a listener, for callers that add their own.
        if (onClick != null)
        {
            button.onClick.AddListener(onClick);
        }
        return button;
    }

    static AudioSource Sound(string name, string tag, bool active, bool playOnAwake)
    {
        GameObject gameObject = Make(name, null, active);
        // The tag is set before the AudioSource is added.
        gameObject.tag = tag;
        AudioSource source = gameObject.AddComponent<AudioSource>();
        source.playOnAwake = playOnAwake;
        return source;
    }

    static void Obstacle(string name, float height)
    {
        GameObject obstacle = Make(name);
        // The tag equals the name, so checks by tag and by name see the same string.
        obstacle.tag = name;
        obstacle.transform.position = new Vector3(0f, height);
        obstacle.AddComponent<Collider2D>();
    }

    // Every Sprite field gets a blank placeholder named after the field.
    static void Placeholders(MonoBehaviour script)
    {
        // GetFields without flags returns only public fields, static and inherited ones included.
        // Non-public Sprite fields and Sprite arrays stay unset. Each call makes new Sprite
        // objects.
        foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(Sprite)))
        {
            field.SetValue(script, new Sprite(field.Name));
        }
    }
}
