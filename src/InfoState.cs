/*
 * Shows a help screen with four topics down the left side; clicking one shows its heading and
 * article on the right. Start fetches the click sound and calls InitRects. InitRects lays out
 * rects and font sizes from the screen size and fills the names and articles arrays in Russian or
 * English, depending on the system language. Update leaves for the main menu on Escape or when the
 * back button's IS_CLICK flag is set.
 */
using UnityEngine;

public class InfoState : MonoBehaviour
{
    AudioSource Flip;
    public GameObject btnBack;

    public GUIStyle styleLines;
    public GUIStyle txtStyleBig;
    public GUIStyle txtStyleNormal;

    /// <summary>
    /// rectArticle, names and articles are parallel arrays indexed by topic 0 to 3.
    /// </summary>
    Rect[] rectArticle = new Rect[4];
    Rect rectName;
    Rect rectArticleField;

    /// <summary>
    /// Selected topic; the default 0 shows the first article before any click.
    /// </summary>
    int ID;
    string[] names = new string[4];
    string[] articles = new string[4];

    void Start()
    {
        // Looked up by name, so a GameObject called Flip with an AudioSource has to exist when
        // this screen starts.
        Flip = GameObject.Find("Flip").audio;

        InitRects();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }

        if (btnBack.GetComponent<ImageButton>().IS_CLICK)
        {
            // Reset before switching state so the shared button doesn't fire again on the next
            // frame.
            btnBack.GetComponent<ImageButton>().IS_CLICK = false;
            if (MenuManager.isLogEnabled)
            {
                Debug.Log("Выход из 'ИНФО'");
            }
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }
    }

    void OnGUI()
    {
        for (int i = 0; i < 4; i++)
        {
            if (GUI.Button(rectArticle[i], names[i], styleLines))
            {
                ID = i;
                Flip.Play();
            }
        }

        GUI.Label(rectName, names[ID], txtStyleBig);

        GUI.Label(rectArticleField, articles[ID], txtStyleNormal);
    }

    void InitRects()
    {
        for (int i = 0; i < 4; i++)
        {
            // Rows start at 25% of screen height and step by 10%: at height 800, topic 3 sits at
            // y=440 with height 75.2.
            rectArticle[i] = new Rect(Screen.height * 0.01f, Screen.height * 0.25f + Screen.height * 0.1f * i, Screen.width * 0.25f, Screen.height * 0.094f);
        }

        // Any language other than Russian falls back to the English texts.
        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            names[0] = "Магазин";
            names[1] = "Настройки";
            names[2] = "Локации";
            names[3] = "Игра";

            articles[0] = "В магазине вы сможете найти все что нужно для рыбалки. Удочки, леску наживку и так далее. Покупка новых предметов позволит увеличить уровень экипировки и шанс улова, что позволит Вам ловить рыбу более успешно.";
            articles[1] = "В Меню настроек Вы можете выбрать единицы массы, валюту, режим ловли и начать игру заново.";
            articles[2] = "В меню Локации Вы можете организовать поездку на другое озеро. Каждый переезд стоит определенной суммы денег, которая складывается из аренды автомобиля, покупки провизии и так далее.";
            articles[3] = "Способ ловли рыбы в игре зависит от того, какой режим вы выберете. В любом случае чтобы поймать рыбу следуйте подсказкам на экране. \nТакже для ловли той или иной рыбы Вам необходимо выбрать соответствующий размер крючка.";
        }
        else
        {
            names[0] = "Market";
            names[1] = "Options";
            names[2] = "Locations";
            names[3] = "Game";

            articles[0] = "In the store you'll find everything you need for fishing. Fishing rods, bait, fishing line and so on. Buying new items will increase the level of EQUIPMENT and CHANCE OF CATCH that will allow you to fish more successfully.";
            articles[1] = "In the settings menu you can select the units of mass, currency, mode of catching and start the game again.";
            articles[2] = "Locations menu you can organize a trip to another lake. Each move is worth a certain amount of money, which consists of renting a car, buying provisions and so on.";
            articles[3] = "Way to catch fish in the game depends on which mode you choose. In any case, to catch the fish follow the prompts on the screen. \nAlso for catching a particular fish you need to select the appropriate size of the hook.";
        }

        rectName = new Rect(Screen.width * 0.6f, Screen.height * 0.2f, 0, 0);
        // Unlike the heading's zero-size anchor, the article gets a real box of 60% by 50% of the
        // screen, giving the style an area to lay the long text out in.
        rectArticleField = new Rect(Screen.width * 0.3f, Screen.height * 0.3f, Screen.width * 0.6f, Screen.height * 0.5f);

        styleLines.fontSize = (int)(Screen.height * 0.04f);
        txtStyleBig.fontSize = (int)(Screen.height * 0.06f);
        txtStyleNormal.fontSize = (int)(Screen.height * 0.04f);
    }
}
