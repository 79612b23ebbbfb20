/*
 * Shows a travel screen for seven lakes: a button list on the left and, for the selected lake, its
 * picture, name, fish list and cost, plus a buy button. The selection starts at the current
 * Global.LOCATION, and clicking a lake rebuilds the comma-separated fish string from
 * Lakes.GetFishes and FishInfo.GetName. Buying is offered only for a lake other than the current
 * one when Global.Money covers Lakes.GetCost; it deducts the cost and moves Global.LOCATION.
 * Otherwise a red not-enough-money label appears. Escape or the back button returns to the main
 * menu.
 */
using UnityEngine;

public class LocationState : MonoBehaviour
{

    AudioSource Flip;
    public GameObject btnBack;

    public Texture[] LAKES;
    public Texture texMoney;

    public GUIStyle btnStyle;
    public GUIStyle txtStyleBig;
    public GUIStyle txtStyleLeft;
    public GUIStyle txtStyleWrap;
    public GUIStyle txtStyleRed;

    Rect[] rectLakes = new Rect[7];
    Rect rectLakeName;
    Rect rectLakeImage;
    Rect rectMoneyIcon;
    Rect rectMoneyValue;
    Rect rectFishes ;
    Rect btnBuy;
    Rect rectNotEnough ;
    
    int ID;
    /// <summary>
    /// Names of the selected lake's fishes joined with ", "; the trailing separator is trimmed
    /// after each rebuild.
    /// </summary>
    string fishes;

    /// <summary>
    /// Localized UI strings: [0] current-location marker, [1] fish label, [2] cost label, [3] buy
    /// caption, [4] not-enough-money warning.
    /// </summary>
    string[] textes = new string[5];

    void Start()
    {
        ID = Global.LOCATION;
        for (int i = 0; i < Lakes.GetFishes(Global.LOCATION).Length; i++)
        {
            // fishes starts as null here; string concatenation treats null as empty, so the first
            // name lands at the start.
            fishes = fishes + FishInfo.GetName(Lakes.GetFishes(Global.LOCATION)[i]) + ", ";
        }
        // Drops the final ", ": for fishes A and B, "A, B, " becomes "A, B".
        fishes = fishes.Remove(fishes.Length - 2);

        Flip = GameObject.Find("Flip").audio;

        Init();
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }

        if (btnBack.GetComponent<ImageButton>().IS_CLICK)
        {
            btnBack.GetComponent<ImageButton>().IS_CLICK = false;
            if (MenuManager.isLogEnabled)
            {
                Debug.Log("Выход из 'Локации'");
            }
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }
    }

    void OnGUI()
    {
        GUI.DrawTexture(rectMoneyIcon, texMoney);
        GUI.Label(rectMoneyValue, Mesure.GetCostText(Global.Money), txtStyleLeft);

        for (int i = 0; i < 7; i++)
        {
            if (GUI.Button(rectLakes[i], Lakes.GetName(i), btnStyle))
            {
                fishes = string.Empty;
                Flip.Play();
                ID = i;
                for (int j = 0; j < Lakes.GetFishes(ID).Length; j++)
                {
                    fishes = fishes + FishInfo.GetName(Lakes.GetFishes(ID)[j]) + ", ";
                }
                fishes = fishes.Remove(fishes.Length - 2);
            }
        }

        GUI.DrawTexture(rectLakeImage, LAKES[ID]);
        // The current lake gets the "you are here" line under its name.
        if (Global.LOCATION != ID)
        {
            GUI.Label(rectLakeName, Lakes.GetName(ID), txtStyleBig);
        }
        else
        {
            GUI.Label(rectLakeName, Lakes.GetName(ID) + "\n" + textes[0], txtStyleBig);
        }

        GUI.Label(rectFishes, textes[1] + fishes + "\n\n" + textes[2] + Mesure.GetCostText(Lakes.GetCost(ID)), txtStyleWrap);

        // Both conditions must hold: after a purchase Global.LOCATION equals ID, so the button
        // disappears at once and the current lake can't be bought again.
        if (Global.LOCATION != ID && Global.Money >= Lakes.GetCost(ID))
        {
            if (GUI.Button(btnBuy, textes[3], btnStyle))
            {
                Flip.Play();
                Global.Money = Global.Money - Lakes.GetCost(ID);
                Global.LOCATION = ID;
            }
        }
        // Never true together with the buy branch, and neither shows for the current lake.
        if (Global.LOCATION != ID && Global.Money < Lakes.GetCost(ID))
        {
            GUI.Label(rectNotEnough, textes[4], txtStyleRed);
        }
    }

    void Init()
    {
        for (int i = 0; i < 7; i++)
        {
            rectLakes[i] = new Rect(Screen.height * 0.01f, Screen.height * 0.17f + Screen.height * 0.08f * i, Screen.width * 0.25f, Screen.height * 0.074f);
        }
        // Width 0.6 and height 0.2 of screen height give the lake image a fixed 3:1 ratio, centred
        // at 63% of screen width.
        rectLakeImage = new Rect(Screen.width * 0.63f - Screen.height * 0.3f, Screen.height * 0.155f, Screen.height * 0.6f, Screen.height * 0.2f);
        rectLakeName = new Rect(Screen.width * 0.63f, Screen.height * 0.25f, 0, 0);

        rectMoneyIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.02f, Screen.height * 0.1f, Screen.height * 0.1f);
        rectMoneyValue = new Rect(Screen.width * 0.05f + Screen.height * 0.12f, Screen.height * 0.07f, 0, 0);

        rectFishes = new Rect(Screen.width * 0.35f, Screen.height * 0.4f, Screen.width * 0.6f, Screen.height * 0.3f);

        btnBuy = new Rect(Screen.width * 0.63f - Screen.height * 0.2f, Screen.height * 0.6f, Screen.height * 0.4f, Screen.height * 0.1f);

        rectNotEnough = new Rect(Screen.width * 0.65f, Screen.height * 0.65f, 0, 0);

        txtStyleBig.fontSize = (int)(Screen.height * 0.04f);
        txtStyleRed.fontSize = (int)(Screen.height * 0.04f);
        txtStyleLeft.fontSize = (int)(Screen.height * 0.04f);
        txtStyleWrap.fontSize = (int)(Screen.height * 0.035f);

        btnStyle.fontSize = (int)(Screen.height * 0.04f);

        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            textes[0] = "(Вы Здесь)";
            textes[1] = "Рыба: ";
            textes[2] = "Стоимость: ";
            textes[3] = "КУПИТЬ";
            textes[4] = "Недостаточно денег!";
        }
        else
        {
            textes[0] = "(You are Here)";
            textes[1] = "Fishes: ";
            textes[2] = "Cost: ";
            textes[3] = "BUY";
            textes[4] = "Not Enough Money!";
        }
    }
}
