/*
 * Draws the options screen with immediate-mode GUI and writes the player's choices straight into
 * Global static fields. Start builds every rectangle, font size and caption once from the screen
 * size and system language. OnGUI then redraws three radio groups (currency, mass unit, game mode)
 * and a reset button on each GUI pass. Update watches Escape and the back ImageButton, and either
 * one returns MenuManager to its main menu state.
 */
using UnityEngine;

public class Options : MonoBehaviour {

	public GameObject btnBack;
	public GUIStyle RadioStyle1;
	public GUIStyle RadioStyle2;
	public GUIStyle txtStyle;
	public GUIStyle btnReset;

	Rect rectCurency;
	Rect rectCurrency1;
	Rect rectCurrency2;
	Rect rectCurrency3;

	Rect rectCurrencyVal1;
	Rect rectCurrencyVal2;
	Rect rectCurrencyVal3;

	Rect rectMass;
	Rect rectMass1;
	Rect rectMass2;
	
	Rect rectMassVal1;
	Rect rectMassVal2;
	
	Rect rectMode;
	Rect rectMode1;
	Rect rectMode2;
	
	Rect rectModeVal1;
	Rect rectModeVal2;

	Rect rectReset;

	/// <summary>
	/// Captions by slot: 0–3 are the currency header and its three options, 4–6 the mass header and
	/// options, 7–9 the mode header and options, and 10 the reset button; only InitRects fills
	/// them.
	/// </summary>
	string[] textes = new string[11];

	// Use this for initialization
	void Start () {
	
		InitRects ();
	
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetKeyUp (KeyCode.Escape)) {
			
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}
		
		if (btnBack.GetComponent<ImageButton> ().IS_CLICK) {
			
			// Cleared here so the same click is not handled again on the next frame.
			btnBack.GetComponent<ImageButton> ().IS_CLICK = false;
			
			if (MenuManager.isLogEnabled) {
				
				Debug.Log ("Выход из 'ОПЦИИ'");
				
			}
			
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}
	}

	void OnGUI (){

		// ВАЛЮТА

		if (Global.CURENCY==0) {
			
			// Each group picks its look from the current value: the selected option uses
			// RadioStyle1 and the rest use RadioStyle2. A click only writes the global, and the
			// new highlight appears on a later GUI pass.
			if (GUI.Button(rectCurrency1, "",RadioStyle1)){
				
				Global.CURENCY = 0;
			}
			
			if (GUI.Button(rectCurrency2, "",RadioStyle2)){
				
				Global.CURENCY = 1;
			}
			
			if (GUI.Button(rectCurrency3, "",RadioStyle2)){
				
				Global.CURENCY = 2;
			}
		}

		if (Global.CURENCY==1) {
			
			if (GUI.Button(rectCurrency1, "",RadioStyle2)){
				
				Global.CURENCY = 0;
			}
			
			if (GUI.Button(rectCurrency2, "",RadioStyle1)){
				
				Global.CURENCY = 1;
			}
			
			if (GUI.Button(rectCurrency3, "",RadioStyle2)){
				
				Global.CURENCY = 2;
			}
		}

		if (Global.CURENCY==2) {
			
			if (GUI.Button(rectCurrency1, "",RadioStyle2)){
				
				Global.CURENCY = 0;
			}
			
			if (GUI.Button(rectCurrency2, "",RadioStyle2)){
				
				Global.CURENCY = 1;
			}
			
			if (GUI.Button(rectCurrency3, "",RadioStyle1)){
				
				Global.CURENCY = 2;
			}
		}

		GUI.Label (rectCurency, textes [0], txtStyle);

		GUI.Label (rectCurrencyVal1, textes [1], txtStyle);
		GUI.Label (rectCurrencyVal2, textes [2], txtStyle);
		GUI.Label (rectCurrencyVal3, textes [3], txtStyle);


		// ЕДИНИЦЫ ИЗМЕРЕНИЯ

		if (Global.MASS_UNIT==0) {

			if (GUI.Button (rectMass1, "",RadioStyle1)) {
				
				Global.MASS_UNIT = 0;
			}
			
			if (GUI.Button (rectMass2, "",RadioStyle2)) {
				
				Global.MASS_UNIT = 1;
			}
		}

		if (Global.MASS_UNIT==1) {
			
			if (GUI.Button (rectMass1, "",RadioStyle2)) {
				
				Global.MASS_UNIT = 0;
			}
			
			if (GUI.Button (rectMass2, "",RadioStyle1)) {
				
				Global.MASS_UNIT = 1;
			}
		}

		GUI.Label (rectMass, textes [4], txtStyle);

		GUI.Label (rectMassVal1, textes [5], txtStyle);
		GUI.Label (rectMassVal2, textes [6], txtStyle);

		// РЕЖИМ

		if (Global.MODE==0) {
			
			if (GUI.Button (rectMode1, "",RadioStyle1)) {
				
				Global.MODE = 0;
			}
			
			if (GUI.Button (rectMode2, "",RadioStyle2)) {
				
				Global.MODE = 1;
			}
		}
		
		if (Global.MODE==1) {
			
			if (GUI.Button (rectMode1, "",RadioStyle2)) {
				
				Global.MODE = 0;
			}
			
			if (GUI.Button (rectMode2, "",RadioStyle1)) {
				
				Global.MODE = 1;
			}
		}

		
		GUI.Label (rectMode, textes [7], txtStyle);
		
		GUI.Label (rectModeVal1, textes [8], txtStyle);
		GUI.Label (rectModeVal2, textes [9], txtStyle);

		// RESET

		if (GUI.Button (rectReset, textes [10], btnReset)) {
			
			// Starts a new game by zeroing money, every equipment index and the location; the
			// currency, mass-unit and mode settings and Global.REC_MASS keep their values.
			Global.Money = 0;
			Global.ROD = 0;
			Global.BAIT = 0;
			Global.HOOK = 0;
			Global.LINE = 0;
			Global.LURE = 0;
			Global.REEL = 0;
			Global.LOCATION = 0;
		}





	}

	void InitRects(){

		// Radio buttons are squares one tenth of the screen height, stacked at 30%, 40% and 50% of
		// the height; on 1920x1080 rectCurrency1 is (192, 324, 108, 108).
		rectCurrency1  = new Rect (Screen.width*0.1f,Screen.height*0.3f,Screen.height*0.1f,Screen.height*0.1f);
		rectCurrency2  = new Rect (Screen.width*0.1f,Screen.height*0.4f,Screen.height*0.1f,Screen.height*0.1f);
		rectCurrency3 = new Rect(Screen.width*0.1f,Screen.height*0.5f,Screen.height*0.1f,Screen.height*0.1f);

		// Captions sit 0.12 of the height to the right of the column, so they clear the 0.1-height
		// button, and at 35%, 45% and 55%, halfway down each button; on 1920x1080 x = 192 + 129.6
		// = 321.6.
		rectCurrencyVal1 = new Rect (Screen.width*0.1f+Screen.height*0.12f,Screen.height*0.35f,0,0);
		rectCurrencyVal2 = new Rect (Screen.width*0.1f+Screen.height*0.12f,Screen.height*0.45f,0,0);
		rectCurrencyVal3 = new Rect (Screen.width*0.1f+Screen.height*0.12f,Screen.height*0.55f,0,0);

		rectCurency = new Rect (Screen.width*0.1f, Screen.height * 0.2f,0,0);


		// The mass and mode groups repeat the currency layout in columns at 40% and 70% of the
		// width, with two options each.
		rectMass = new Rect (Screen.width*0.4f, Screen.height * 0.2f,0,0);
		rectMass1  = new Rect (Screen.width*0.4f,Screen.height*0.3f,Screen.height*0.1f,Screen.height*0.1f);
		rectMass2  = new Rect (Screen.width*0.4f,Screen.height*0.4f,Screen.height*0.1f,Screen.height*0.1f);
		
		rectMassVal1 = new Rect (Screen.width*0.4f+Screen.height*0.12f,Screen.height*0.35f,0,0);
		rectMassVal2 = new Rect (Screen.width*0.4f+Screen.height*0.12f,Screen.height*0.45f,0,0);

		rectMode = new Rect (Screen.width*0.7f, Screen.height * 0.2f,0,0);
		rectMode1  = new Rect (Screen.width*0.7f,Screen.height*0.3f,Screen.height*0.1f,Screen.height*0.1f);
		rectMode2 = new Rect (Screen.width*0.7f,Screen.height*0.4f,Screen.height*0.1f,Screen.height*0.1f);
		
		rectModeVal1 = new Rect (Screen.width*0.7f+Screen.height*0.12f,Screen.height*0.35f,0,0);
		rectModeVal2 = new Rect (Screen.width*0.7f+Screen.height*0.12f,Screen.height*0.45f,0,0);

		// The reset button spans the full width at 64% of the height, below the tallest column,
		// which ends at 0.5 + 0.1 = 60%.
		rectReset = new Rect (0f,Screen.height*0.64f,Screen.width,Screen.height*0.1f);

		// Font size scales with height: 1080 pixels gives (int)43.2 = 43. Layout is computed only
		// in Start, so a later resolution change does not move anything.
		txtStyle.fontSize = (int)(Screen.height * 0.04f);
		btnReset.fontSize = (int)(Screen.height * 0.04f);

		// Any language other than Russian falls back to the English captions.
		if (Application.systemLanguage == SystemLanguage.Russian) {

			textes[0] = "ВАЛЮТА";
			textes[1] = "РУБЛЬ";
			textes[2] = "ЕВРО";
			textes[3] = "ДОЛЛАР";

			textes[4] = "ЕДИНИЦЫ МАССЫ";
			textes[5] = "КГ";
			textes[6] = "ФУНТ";

			textes[7] = "РЕЖИМ ИГРЫ";
			textes[8] = "НОРМАЛЬНЫЙ";
			textes[9] = "ПРОСТОЙ";

			textes[10] = "НАЧАТЬ НОВУЮ ИГРУ";

		} else {

			textes[0] = "CURRENCY";
			textes[1] = "RUB";
			textes[2] = "EURO";
			textes[3] = "DOLLAR";
			
			textes[4] = "MASS UNITS";
			textes[5] = "KG";
			textes[6] = "Lb.";
			
			textes[7] = "GAME MODE";
			textes[8] = "NORMAL";
			textes[9] = "SIMPLE";

			textes[10] = "START NEW GAME";
		}

	}


}
