// The host's part: the scenes that the engine's editor would hold, built in code. There is no art:
// every texture is a blank placeholder known by its name.
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        // Pairs the names "menu" and "game" with the methods that build those scenes; nothing is
        // built by this call itself.
        Engine.Register("menu", Menu);
        Engine.Register("game", Game);
    }

    /// <summary>
    /// Builds the menu scene in code. It makes two sound objects, the empty MenuState object, and
    /// the MenuManager with one root object per screen. It also makes one object per ad command,
    /// which AdTests clicks by name.
    /// </summary>
    static void Menu()
    {
        new GameObject("Flip").AddComponent<AudioSource>();
        new GameObject("Bubble").AddComponent<AudioSource>();
        new GameObject("MenuState");
        // An object made with a name is live, so AddComponent sends MenuManager its Awake right
        // here, before any of the screen assignments below have run.
        MenuManager manager = new GameObject("MenuManager").AddComponent<MenuManager>();
        manager.MAIN_MENU = MainMenu();
        manager.MARKET_MENU = MarketMenu();
        manager.ABOUT_MENU = AboutMenu();
        // The information screen needs no textures of its own, so the object of its script is used
        // as it comes from Prefab.
        manager.INFO_MENU = Prefab<InfoState>("InfoMenu").gameObject;
        manager.OPTIONS_MENU = OptionsMenu();
        manager.PLAY_MENU = PlayMenu();
        manager.LAKE_MENU = LakeMenu();

        new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
        new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
        // Only ShowBanner also gets a GUIText; AdTests reads "384 216" from its text after
        // clicking it.
        new GameObject("ShowBanner").AddComponent<clickToShowBanner>().gameObject.AddComponent<GUIText>();
        new GameObject("HideBanner").AddComponent<clickToHideBanner>();
        new GameObject("ShowMargin").AddComponent<clickToShowMargin>();
        new GameObject("ShowMarginAndThenAlign").AddComponent<clickToShowMarginAndThenAlign>();
        new GameObject("ShowRules").AddComponent<clickToShowRules>();
        new GameObject("LoadInterstitial").AddComponent<clicktoloadinterstitial>();
    }

    static void Game()
    {
        GameObject background = new GameObject("Background");
        // With this tag the Image script keeps the height and scales the width. The scenery test
        // expects 0.5625 (720 / 1280) there. A WidthConst object gets 1280 / 720 on y instead.
        background.tag = "HeightConst";
        background.AddComponent<GUITexture>();
        background.AddComponent<Image>();
        new GameObject("Gesture").AddComponent<Gesture>();
        new GameObject("Vibro").AddComponent<Vibro>();
        Nature nature = new GameObject("Nature").AddComponent<Nature>();
        // Each field holds the prefab named after one Lakes.LAKE value. With LOCATION=2 the
        // scenery test finds Sinee(Clone) in the scene and no Malae(Clone), so only the chosen
        // lake is cloned in.
        nature.LAKE1 = Engine.Prefab(Lakes.LAKE.Malae.ToString());
        nature.LAKE2 = Engine.Prefab(Lakes.LAKE.Solenoe.ToString());
        nature.LAKE3 = Engine.Prefab(Lakes.LAKE.Sinee.ToString());
        nature.LAKE4 = Engine.Prefab(Lakes.LAKE.Kamyshovoe.ToString());
        nature.LAKE5 = Engine.Prefab(Lakes.LAKE.Tihoe.ToString());
        nature.LAKE6 = Engine.Prefab(Lakes.LAKE.Schyuchee.ToString());
        nature.LAKE7 = Engine.Prefab(Lakes.LAKE.Bolshoe.ToString());
        // Gives Bird1, Bird2 and Bird3; the scenery test follows Bird1 and expects it to move and
        // stay within y 1 to 21 and z 20 to 40.
        for (int i = 1; i <= 3; i++) new GameObject("Bird" + i).AddComponent<Bird>();

        // The fishing tests find the bobber by the name Float. They expect its Renderer to be off
        // during the cast and on again after the splash.
        GameObject bobber = new GameObject("Float");
        bobber.AddComponent<Renderer>();
        bobber.transform.position = new Vector3(0f, 1f, 20f);
        RodController rod = new GameObject("Rod").AddComponent<RodController>();
        rod.gameObject.AddComponent<Animation>();
        rod.FLOAT = bobber;
        // AudioSource.Play logs the object's name, so the splash shows up in the log as "sound:
        // Splash".
        rod.au_splash = new GameObject("Splash").AddComponent<AudioSource>();
        rod.PODLOZHKA = Texture("podlozhka");
        // One texture per fish, named after FishInfo.FISH values 0 to 11.
        rod.TEX_FISHES = Textures<FishInfo.FISH>(12);
        rod.pauseStyle.normal.background = Texture("pause");
    }

    static Texture2D Texture(string name)
    {
        // A blank texture whose only content is its name; tests tell drawings apart by it, as with
        // radio-on or play.
        return new Texture2D { name = name };
    }

    static Texture2D[] Textures<TEnum>(int count)
    {
        Texture2D[] textures = new Texture2D[count];
        // Element i is named after the TEnum member numbered i, or after the bare number if none
        // has it. Boxing i lets the generic cast reach an enum. This works only for enums based on
        // int and throws InvalidCastException for any other TEnum.
        for (int i = 0; i < count; i++) textures[i] = Texture(((TEnum)(object)i).ToString());
        return textures;
    }

    /// <summary>A screen's prefab with its script and, set through the script's btnBack, a back button.</summary>
    static T Prefab<T>(string name) where T : MonoBehaviour, new()
    {
        // Engine.Prefab gives the object named name, and the script is added to it. GetField sees
        // only a public btnBack. A script without one gets no back button; otherwise one is made
        // at x 0.94, y 0.9, 0.15 wide and high.
        T screen = Engine.Prefab(name).AddComponent<T>();
        System.Reflection.FieldInfo back = typeof(T).GetField("btnBack");
        if (back != null) back.SetValue(screen, Button(screen, "btnBack", 0.94f, 0.9f, 0.15f));
        return screen;
    }

    static GameObject Button(MonoBehaviour screen, string name, float centerX, float centerY, float size)
    {
        // Made under the screen's object, placed by its centre, square, and given an image named
        // as the button itself.
        ImageButton button = Engine.Prefab(name, screen.gameObject).AddComponent<ImageButton>();
        button.CenterX = centerX;
        button.CenterY = centerY;
        button.Width = size;
        button.Height = size;
        button.ImageNormal = Texture(name);
        return button.gameObject;
    }

    static GameObject MainMenu()
    {
        MainState main = Prefab<MainState>("MainMenu");
        main.FisherTexture = Texture("fisher");
        main.IcMoneyTexture = Texture("money");
        main.IcChanceTexture = Texture("chance");
        main.IcEquipmentTexture = Texture("equipment");
        main.btnMarket = TitledButton(main, "btnMarket", ImageButtonWithTitle.TitleText.Store, 0);
        main.btnAbout = TitledButton(main, "btnAbout", ImageButtonWithTitle.TitleText.Fishes, 1);
        main.btnInfo = TitledButton(main, "btnInfo", ImageButtonWithTitle.TitleText.Learning, 2);
        main.btnOptions = TitledButton(main, "btnOptions", ImageButtonWithTitle.TitleText.Options, 3);
        main.btnPlay = TitledButton(main, "btnPlay", ImageButtonWithTitle.TitleText.Play, 4);
        main.btnLake = TitledButton(main, "btnLake", ImageButtonWithTitle.TitleText.Look, 5);
        return main.gameObject;
    }

    /// <summary>The main menu's buttons stand in a row along the bottom of the screen.</summary>
    static GameObject TitledButton(MonoBehaviour screen, string name, ImageButtonWithTitle.TitleText title, int column)
    {
        ImageButtonWithTitle button = Engine.Prefab(name, screen.gameObject).AddComponent<ImageButtonWithTitle>();
        button.titletext = title;
        // Columns 0 to 5 give x 0.10, 0.26, 0.42, 0.58, 0.74 and 0.90, all at y 0.72. Width and
        // height stay as ImageButtonWithTitle sets them.
        button.CenterX = 0.1f + 0.16f * column;
        button.CenterY = 0.72f;
        button.ImageNormal = Texture(name);
        return button.gameObject;
    }

    static GameObject MarketMenu()
    {
        MarketState market = Prefab<MarketState>("MarketMenu");
        market.Icon1 = Texture("hook");
        market.Icon2 = Texture("rod");
        market.Icon3 = Texture("bait");
        market.Icon4 = Texture("reel");
        market.Icon5 = Texture("lure");
        market.Icon6 = Texture("line");
        market.texChance = Texture("chance");
        market.texEquipment = Texture("equipment");
        market.texCost = Texture("cost");
        market.texMoney = Texture("money");
        // Each good's buy button stands on its row, right of the price.
        market.btnBuy1 = Button(market, "btnBuy1", 0.85f, 0.2f, 0.08f);
        // Rows are 0.1 apart, from y 0.2 to 0.7, in the order of Icon1 (hook) to Icon6 (line); the
        // store tests buy a hook with btnBuy1, a rod with btnBuy2 and line with btnBuy6.
        market.btnBuy2 = Button(market, "btnBuy2", 0.85f, 0.3f, 0.08f);
        market.btnBuy3 = Button(market, "btnBuy3", 0.85f, 0.4f, 0.08f);
        market.btnBuy4 = Button(market, "btnBuy4", 0.85f, 0.5f, 0.08f);
        market.btnBuy5 = Button(market, "btnBuy5", 0.85f, 0.6f, 0.08f);
        market.btnBuy6 = Button(market, "btnBuy6", 0.85f, 0.7f, 0.08f);
        return market.gameObject;
    }

    static GameObject AboutMenu()
    {
        AboutState about = Prefab<AboutState>("AboutMenu");
        // The same twelve fish names as the rod's TEX_FISHES, but as new textures made for this
        // screen.
        about.fishes = Textures<FishInfo.FISH>(12);
        return about.gameObject;
    }

    static GameObject OptionsMenu()
    {
        Options options = Prefab<Options>("OptionsMenu");
        // The radio buttons' art tells the chosen option from the others.
        options.RadioStyle1.normal.background = Texture("radio-on");
        options.RadioStyle2.normal.background = Texture("radio-off");
        return options.gameObject;
    }

    static GameObject PlayMenu()
    {
        Prestart prestart = Prefab<Prestart>("PlayMenu");
        // The Before fishing test expects no drawing with this play background while the chosen
        // hook fits no fish.
        prestart.btnPlayStyle.normal.background = Texture("play");
        return prestart.gameObject;
    }

    static GameObject LakeMenu()
    {
        LocationState lakes = Prefab<LocationState>("LakeMenu");
        // Seven textures, one per Lakes.LAKE value, as many as Nature's LAKE1 to LAKE7.
        lakes.LAKES = Textures<Lakes.LAKE>(7);
        lakes.texMoney = Texture("money");
        return lakes.gameObject;
    }
}
