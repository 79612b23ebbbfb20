// The host's part: the scenes that the engine's editor would hold, built in code. There is no art:
// every texture is a blank placeholder known by its name.
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        Engine.Register("menu", Menu);
        Engine.Register("game", Game);
    }

    static void Menu()
    {
        new GameObject("Flip").AddComponent<AudioSource>();
        new GameObject("Bubble").AddComponent<AudioSource>();
        new GameObject("MenuState");
        MenuManager manager = new GameObject("MenuManager").AddComponent<MenuManager>();
        manager.MAIN_MENU = MainMenu();
    }

    static void Game()
    {
    }

    static Texture2D Texture(string name)
    {
        return new Texture2D { name = name };
    }

    static T Prefab<T>(string name) where T : MonoBehaviour, new()
    {
        return Engine.Prefab(name).AddComponent<T>();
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
        button.CenterX = 0.1f + 0.16f * column;
        button.CenterY = 0.72f;
        button.ImageNormal = Texture(name);
        return button.gameObject;
    }
}
