/*
 * Shows the pre-game screen, where the player picks a hook size and sees which of the current
 * location's fish that hook can catch. Start grabs a click sound, builds the layout and captions,
 * then filters the fish. Each hook button stores Global.HOOKSIZE and filters again. With a
 * non-empty result, a play button passes it to the game scene through Global.FISHES; otherwise a
 * red warning takes its place.
 */
using UnityEngine;

public class Prestart : MonoBehaviour {

	AudioSource Flip;
	public GameObject btnBack;
	public GUIStyle lineButton;
	public GUIStyle txtStyle;
	public GUIStyle txtStyleRed;
	public GUIStyle btnPlayStyle;
	
	Rect[] rectHookSize = new Rect[5];
	
	private Rect rectHook;

	private Rect rectStatus;

	private Rect btnPlay;

	private Rect YouCanNotFishingHere;
	
	string[] textHookSizes = new string[5];
	string[] textes = new string[6];

	string fishNames = string.Empty;

	int[] fishes;
	
	// Use this for initialization
	void Start () {

		Flip = GameObject.Find ("Flip").audio;

		// Init must run first, because GetFishes falls back to textes[5] when nothing matches.
		Init ();

		GetFishes ();

	}
	
	void Update () {
		
		if (Input.GetKeyUp (KeyCode.Escape)) {
			
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}
		
		if (btnBack.GetComponent<ImageButton> ().IS_CLICK) {
			
			btnBack.GetComponent<ImageButton> ().IS_CLICK = false;
			
			if (MenuManager.isLogEnabled) {
				
				Debug.Log ("Выход из 'ПРЕСТАРТ'");
				
			}
			
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}
		
	}

	
	void OnGUI () {

		// кнопки размера крючка
		for (int i=0; i<5; i++) {
			
			if (GUI.Button(rectHookSize[i], textHookSizes[i],lineButton)){
				
				Global.HOOKSIZE = i;
				GetFishes();

				Flip.Play ();
			}
			
		}

		
		GUI.Label (rectHook, textes[0], txtStyle);

		// Indexes textHookSizes with Global.HOOKSIZE, so the stored hook size must be 0–4.
		GUI.Label (rectStatus, textes[1] + Lakes.GetName( Global.LOCATION) + "\n" + textes[0] 
		          + textHookSizes[Global.HOOKSIZE]+"\n\n" + textes[2] + fishNames, txtStyle);

		if (fishes.Length>0){

			if (GUI.Button (btnPlay, "",	btnPlayStyle)) {

				// A static field carries the filtered ids across the LoadLevel call.
				Global.FISHES = fishes;

				Application.LoadLevel("game");
			}


		} else {

			GUI.Label (YouCanNotFishingHere, textes[4], txtStyleRed);

		}


	}

	void Init(){
		
		for (int i=0; i<5; i++) {

			// Five buttons 0.094 of the height tall on a 0.1 pitch from 25% down; the last starts
			// at 65%.
			rectHookSize[i] = new Rect(Screen.height * 0.01f, Screen.height * 0.25f+Screen.height * 0.1f * i, Screen.width * 0.25f, Screen.height * 0.094f);

		}

		rectHook = new Rect(Screen.width * 0.14f, Screen.height * 0.16f,0,0);

		rectStatus = new Rect(Screen.width * 0.35f, Screen.height * 0.2f,Screen.width * 0.6f,Screen.height * 0.4f);

		btnPlay = new Rect (Screen.width * 0.65f-Screen.height * 0.1f, Screen.height * 0.5f,Screen.height * 0.2f , Screen.height * 0.2f);

		YouCanNotFishingHere = new Rect (Screen.width * 0.63f, Screen.height * 0.55f,0,0); 

		if (Application.systemLanguage == SystemLanguage.Russian) {
			
			textHookSizes[0]="Очень маленький";
			textHookSizes[1]="Маленький";
			textHookSizes[2]="Средний";
			textHookSizes[3]="Большой";
			textHookSizes[4]="Очень большой";

			textes[0] = "Размер крючка: ";
			textes[1] = "Локация: ";
			textes[2] = "Рыба: ";
			textes[3]="Играть";
			textes[4] = "Вы не можете рыбачить здесь с ТАКИМ крючком!";
			textes[5] = "Нет Рыбы для такого размера крючка";
			
		} else {
			
			textHookSizes[0] = "Tiny";
			textHookSizes[1] = "Small";
			textHookSizes[2] = "Medium";
			textHookSizes[3] = "Large";
			textHookSizes[4] = "Very Large";

			textes[0] = "HOOK SIZE: ";
			textes[1] = "LOCATION: ";
			textes[2] = "FISHES: ";
			textes[3] = "PLAY";
			textes[4] = "You can not fish here with THIS hook!";
			textes[5] = "No fish for this size of hook";
		}

		lineButton.fontSize = (int)(Screen.height * 0.04f);
		txtStyle.fontSize = (int)(Screen.height * 0.04f);
		txtStyleRed.fontSize = (int)(Screen.height * 0.04f);
		
	}

	/// <summary>
	/// Makes two passes over the lake's ids: the first counts those whose FishInfo level equals the
	/// hook size so that fishes gets its exact size, and the second fills it and builds the comma
	/// list. Levels 0,2,0 with hook 0 give two ids and names like "A, C, ".
	/// </summary>
	void GetFishes(){

		int numFishes = 0;

		int[] fs = Lakes.GetFishes (Global.LOCATION);

		for (int i=0; i<fs.Length; i++) {

			if (FishInfo.GetLevel(fs[i]) == Global.HOOKSIZE) {
				
				numFishes++;
				
			}
		}

		fishes = new int[numFishes];
		numFishes = 0;
		fishNames = string.Empty;

		for (int i=0; i<fs.Length; i++) {
			
			if (FishInfo.GetLevel(fs[i]) == Global.HOOKSIZE) {
				
				fishes[numFishes] = fs[i];
				numFishes ++;

				fishNames += FishInfo.GetName(fs[i]) + ", ";
				
			}
		}

		// Any match leaves a trailing ", ", so the length exceeds 2 and the separator is cut off;
		// an empty string means no match, and the no-fish caption replaces it.
		if (fishNames.Length>2) {
			
			fishNames = fishNames.Remove(fishNames.Length-2);
			
		} else {

			fishNames = textes[5];

		}

	}

}
