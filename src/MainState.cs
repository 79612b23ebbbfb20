/*
 * Shows the main menu screen of a fishing game: player stats, the current location with its fish,
 * the record catch, and six menu buttons. Start builds the fish list text once and calls InitRect,
 * which sizes every draw rectangle and font from the screen size. Update polls each button's
 * IS_CLICK flag and switches MenuManager.MENU_STATE to the matching screen. OnGUI redraws every
 * frame from the rectangles and from shared values in Global, Mesure and Lakes. Labels come from
 * GetTextes, which picks English or Russian by the system language.
 */
using UnityEngine;

public class MainState : MonoBehaviour 
{
    /// <summary>
    /// Switched to the Russian prefix in InitRect, so it is set before OnGUI first draws the record
    /// line.
    /// </summary>
    string txtRecord = @"RECORD: ";

	public Texture FisherTexture;
	public Texture IcMoneyTexture;
	public Texture IcChanceTexture;
	public Texture IcEquipmentTexture;

	#region Кнопки меню

	public GameObject btnMarket;
	public GameObject btnAbout;
	public GameObject btnInfo;
	public GameObject btnOptions;
	public GameObject btnPlay;
	public GameObject btnLake;

	#endregion

	#region Стили текстов

	public GUIStyle txtStyleRightWhiteSmall;
	public GUIStyle txtStyleLeftWhiteNormal;
	public GUIStyle txtStyleNormal;
	public GUIStyle txtStyleSmall;

	#endregion

	#region Регионы прорисовки

	/// <summary>
	/// Filled only by InitRect from the screen size at start, so the layout does not follow a later
	/// resolution change.
	/// </summary>
	Rect FisherRect;
	Rect IcMoneyRect;
	Rect IcChanceRect;
	Rect IcEquipmentRect;

	Rect TxtMoneyTitleRect;
	Rect TxtChanceTitleRect;
	Rect TxtEquipmentTitleRect;

	Rect TxtMoneyValueRect;
	Rect TxtChanceValueRect;
	Rect TxtEquipmentValueRect;

	Rect txtLocation;
	Rect txtLocationName;
	Rect txtLocationFishes;

	Rect rectRecord;

	#endregion
    
    #region Текст

    /// <summary>
    /// Scratch buffer for GetTextes, overwritten on every call.
    /// </summary>
    string _txt = string.Empty;

    /// <summary>
    /// Starts as null; the first += treats null as empty, so the text begins with the first fish
    /// name.
    /// </summary>
    string fishes;

    public enum Textes
    {
        Profile,
        Money,
        Chance,
        Equipment,
        Location
    }

    #endregion

    #region Системные функции

    void Start () 
    {
        // Joins the location's fish names with ", ": for example Pike and Perch give "Pike, Perch,
        // " before the trim below.
        for (int i = 0; i < Lakes.GetFishes(Global.LOCATION).Length; i++)
		{
            fishes += FishInfo.GetName(Lakes.GetFishes(Global.LOCATION)[i]) + ", ";
		}

        // Cuts the trailing ", " left by the last iteration, turning "Pike, Perch, " into "Pike,
        // Perch".
        fishes = fishes.Remove(fishes.Length - 2);
  
        InitRect();
    }
	
	void Update () 
    {
        if (Input.GetKeyUp(KeyCode.Escape))
            Application.Quit();

        // The flag is cleared before acting, so one click switches the state once and not on every
        // following frame.
        if (btnMarket.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnMarket.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в МАГАЗИН");

            MenuManager.MENU_STATE = MenuManager.STATE.MARKET;
        }

        if (btnAbout.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnAbout.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в 'О Рыбе'");

            MenuManager.MENU_STATE = MenuManager.STATE.ABOUT;
        }

        if (btnInfo.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnInfo.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в Инфо");

            MenuManager.MENU_STATE = MenuManager.STATE.INFO;
        }

        if (btnOptions.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnOptions.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в Настройки");

            MenuManager.MENU_STATE = MenuManager.STATE.OPTIONS;
        }

        if (btnPlay.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnPlay.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в Игру");

            MenuManager.MENU_STATE = MenuManager.STATE.PLAY;
        }

        if (btnLake.GetComponent<ImageButtonWithTitle>().IS_CLICK)
        {
            btnLake.GetComponent<ImageButtonWithTitle>().IS_CLICK = false;

            if (MenuManager.isLogEnabled) Debug.Log(@"Переход в Локации");

            // Each check writes MENU_STATE in turn, so if several flags are set in one frame, the
            // last one checked here wins.
            MenuManager.MENU_STATE = MenuManager.STATE.LAKES;
        }
    }

    void OnGUI()
    {
        #region Показатели

        // The record line is drawn only after a catch is stored; a REC_MASS of zero or less hides
        // it.
        GUI.DrawTexture(FisherRect, FisherTexture);

        GUI.DrawTexture(IcMoneyRect, IcMoneyTexture);
        GUI.DrawTexture(IcChanceRect, IcChanceTexture);
        GUI.DrawTexture(IcEquipmentRect, IcEquipmentTexture);

        GUI.Label(TxtMoneyTitleRect, GetTextes(Textes.Money), txtStyleRightWhiteSmall);
        GUI.Label(TxtChanceTitleRect, GetTextes(Textes.Chance), txtStyleRightWhiteSmall);
        GUI.Label(TxtEquipmentTitleRect, GetTextes(Textes.Equipment), txtStyleRightWhiteSmall);

        GUI.Label(TxtMoneyValueRect, Mesure.GetCostText(Global.Money), txtStyleLeftWhiteNormal);
        GUI.Label(TxtChanceValueRect, Mesure.CHANCE + @" %", txtStyleLeftWhiteNormal);
        GUI.Label(TxtEquipmentValueRect, Mesure.EQUIPMENT + @" %", txtStyleLeftWhiteNormal);

        GUI.Label(txtLocation, GetTextes(Textes.Location), txtStyleNormal);
        GUI.Label(txtLocationName, Lakes.GetName(Global.LOCATION), txtStyleNormal);
        GUI.Label(txtLocationFishes, fishes, txtStyleSmall);

        if (Global.REC_MASS > 0)
            GUI.Label(rectRecord, txtRecord + FishInfo.GetName(Global.REC_FISH) + @" - " + Mesure.GetWeightText(Global.REC_MASS), txtStyleLeftWhiteNormal);

        #endregion
    }

    #endregion

    #region Методы
    /// <summary>
    /// Most sizes scale with Screen.height, and the stats block is offset from the right edge, so
    /// it keeps its shape on wide screens. On 1920x1080 the portrait is 540 px square at x = 1380,
    /// and the icons are 108 px at x = 1272 with y = 108, 216 and 324.
    /// </summary>
    void InitRect()
    {
        FisherRect = new Rect(Screen.width - (Screen.height * 0.5f), Screen.height * 0.013f, Screen.height * 0.5f, Screen.height * 0.5f);

        IcMoneyRect = new Rect(Screen.width - (Screen.height * 0.6f), Screen.height * 0.1f, Screen.height * 0.1f, Screen.height * 0.1f);
        IcChanceRect = new Rect(Screen.width - (Screen.height * 0.6f), Screen.height * 0.2f, Screen.height * 0.1f, Screen.height * 0.1f);
        IcEquipmentRect = new Rect(Screen.width - (Screen.height * 0.6f), Screen.height * 0.3f, Screen.height * 0.1f, Screen.height * 0.1f);

        // Zero-size rects serve only as anchor points. Titles sit 0.01 of the height left of the
        // icons, and values sit just right of the icon column (0.48 against the icons' 0.6 to 0.5
        // span). Both sit half an icon lower than the icon tops.
        TxtMoneyTitleRect = new Rect(Screen.width - (Screen.height * 0.61f), Screen.height * 0.15f, 0, 0);
        TxtChanceTitleRect = new Rect(Screen.width - (Screen.height * 0.61f), Screen.height * 0.25f, 0, 0);
        TxtEquipmentTitleRect = new Rect(Screen.width - (Screen.height * 0.61f), Screen.height * 0.35f, 0, 0);

        TxtMoneyValueRect = new Rect(Screen.width - (Screen.height * 0.48f), Screen.height * 0.15f, 0, 0);
        TxtChanceValueRect = new Rect(Screen.width - (Screen.height * 0.48f), Screen.height * 0.25f, 0, 0);
        TxtEquipmentValueRect = new Rect(Screen.width - (Screen.height * 0.48f), Screen.height * 0.35f, 0, 0);

        txtLocation = new Rect(Screen.width * 0.2f, Screen.height * 0.02f, 0, 0);
        txtLocationName = new Rect(Screen.width * 0.2f, Screen.height * 0.07f, 0, 0);
        // Unlike the anchors, the fish list gets a real box, 30% of the width by half the height.
        txtLocationFishes = new Rect(Screen.width * 0.05f, Screen.height * 0.15f, Screen.width * 0.3f, Screen.height * 0.5f);

        rectRecord = new Rect(Screen.width * 0.5f, Screen.height * 0.46f, 0, 0);

        #region InitText

        // Font sizes are truncated to whole pixels: on a 1080 px screen, 3% gives 32 and 4% gives
        // 43.
        txtStyleRightWhiteSmall.fontSize = (int)(Screen.height * 0.03f);
        txtStyleLeftWhiteNormal.fontSize = (int)(Screen.height * 0.04f);

        txtStyleNormal.fontSize = (int)(Screen.height * 0.04f);
        txtStyleSmall.fontSize = (int)(Screen.height * 0.03f);

        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            txtRecord = @"РЕКОРД: ";
        }

        #endregion
    }

    /// <summary>
    /// Checks each case in turn and starts from "NO TEXT". A matching case sets the English word,
    /// then replaces it with Russian when the system language is Russian.
    /// </summary>
    string GetTextes(Textes text)
    {
        _txt = @"NO TEXT";

        if (text == Textes.Profile)
        {
            _txt = @"PROFILE";

            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                _txt = @"ПРОФИЛЬ";
            }
        }

        if (text == Textes.Money)
        {
            _txt = @"Money";

            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                _txt = @"Деньги";
            }
        }

        if (text == Textes.Chance)
        {
            _txt = @"Chance of Catch";

            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                _txt = @"Шанс Улова";
            }
        }

        if (text == Textes.Equipment)
        {
            _txt = @"Equipment";

            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                _txt = @"Экипировка";
            }
        }

        if (text == Textes.Location)
        {
            _txt = @"Location";

            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                _txt = @"Локация";
            }
        }

        return _txt;
    }

    #endregion
}
