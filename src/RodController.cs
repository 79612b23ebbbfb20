/*
 * Runs one fishing session. Update moves the static STATE through cast, wait and result, driven by
 * swipe gestures and timers. FixedUpdate rolls for a nibble while the float rests, and FloatMove
 * animates the float through three bite stages. These share float_behavior, float_timer,
 * repeat_chance and isCatched: a swipe down can land a fish only while stage 3 holds isCatched
 * true. OnGUI draws the prompts, the catch card and the pause menu.
 */
using UnityEngine;

public class RodController : MonoBehaviour {

	public GameObject FLOAT;
	public AudioSource au_splash;

	// 0 готово забросить
	// 1 удочка летит
	// 2 лежит в воде
	// 7 что-то поймалось
	// 8 ничего не поймалось
	// 9 сорвалась
	public static int STATE = 0;

	Gesture.Geste geste;

	float timer;
	bool isCatched = false;

	public Texture PODLOZHKA;
	public Texture[] TEX_FISHES;

	public GUIStyle messStyle;
	public GUIStyle tipStyle;
	public GUIStyle btnStyle;
	public GUIStyle txtStyle;
	public GUIStyle pauseStyle;

	Rect rectMessage;
	Rect rectTip;
	Rect rectOkBtn;
	Rect rectPodlozhka;

	Rect rectCatch;
	Rect rectFishIcon;

	Rect rectCont;
	Rect rectPauseBtn;

	//репутация (шанс поймать) на основе места и крючка
	float chance = 0;
	// удача на основе снаряжения
	float equipment = 0;

	int float_behavior;
	float float_timer;

	Vector3 FLOAT_POSITION;

	float yPosFloat;

	/// <summary>
	/// Bonus added to bite rolls: it rises by 20 after each stage-1 twitch and by 40 after each
	/// stage-2 dip, and it resets when stage 3 ends or the rod is pulled.
	/// </summary>
	int repeat_chance;

	int fish;
	float mass;

	bool isNotPaused = true;

	string[] textes = new string[8];

	// Use this for initialization
	void Start () {
		
		// STATE is static and outlives scene loads, so it is reset here.
		STATE = 0;
		FLOAT.renderer.enabled = false;

		Init ();

		FLOAT_POSITION = FLOAT.transform.position;

		yPosFloat = FLOAT_POSITION.y;

	}
	
	// Update is called once per frame
	void Update () {

		if (isNotPaused) {

			geste = Gesture.GetGeste ();
			
			// Кидаем, состояние 0
			
			if (STATE == 0 && geste == Gesture.Geste.UpMove) {
				
				STATE = 1;
				
				animation.Play ("throw");

				timer = 0;
				repeat_chance = 0;
			}

			// Удочка летит 1 секунду, состояние 1

			if (STATE == 1) {
				
				timer += Time.deltaTime;
				
				if (timer > 1.2f) {
					
					STATE = 2;
					timer = 0;
					FLOAT.renderer.enabled = true;
					au_splash.Play();
				}
				
			}

			// Поплавок лежит на воде, состояние 2

			if (STATE == 2) {

				// Counting stops just past 5 s, and FixedUpdate rolls only once it exceeds 5, so
				// each cast and each nibble starts about five quiet seconds.
				if (timer <= 5)
				{
					timer += Time.deltaTime;
				}
				
				if (geste == Gesture.Geste.DownMove) {

					if (isCatched == false) {

						STATE = 8;

					} else {

						// An integer roll from 0 to 249 against at least 200 keeps a hooked fish
						// 80% of the time or more; chance 0.3 and equipment 0.3 give (0.1 + 0.1 +
						// 2) * 100 = 220, or 88%.
						if (Random.Range (0, 250) < ((equipment / 3) + (chance / 3) + 2) * 100) {
						
							STATE = 7;

							// Получаем замеры рыбы
							fish = GetFish();
							// масса = вес рыбы +- 50% 
							mass = FishInfo.GetWeightAbs(fish) * Random.Range (0.5f, 1.5f) * 0.001f;

						
						} else {

							STATE = 9;
						
						}
					}

					// Every pull resets the float animation, bonus and bite flag, so the next cast
					// begins at stage 0.
					float_behavior = 0;
					float_timer = 0;

					FLOAT_POSITION.y = yPosFloat;

					FLOAT.transform.position = FLOAT_POSITION;

					repeat_chance = 0;

					animation.Play ("take");

					FLOAT.renderer.enabled = false;
					
					timer = 0;
					isCatched = false;
				}
				
			}

			if (STATE == 8) {
				
				timer += Time.deltaTime;

				if (timer > 2.2f) {
					
					STATE = 0;
					
					timer = 0;
				}
			}
			
			if (STATE == 9) {
				
				timer += Time.deltaTime;
				
				if (timer > 2.2f) {
					
					STATE = 0;
					
					timer = 0;
				}
			}

			FloatMove ();

		}

		if (Input.GetKeyUp (KeyCode.Escape)) {

			isNotPaused = !isNotPaused;

		}
	}

	void FixedUpdate (){

		if (isNotPaused == true) {

			if (STATE == 2 && timer>5 && float_behavior == 0) {
				
				// Each step succeeds with odds of ((int)(chance*400) + repeat_chance*5) in 10000:
				// chance 0.5 gives 200, about 2%, and a bonus of 20 adds 100.
				if (Random.Range (0f, 10000f) <= (int)(chance * 400) + (repeat_chance * 5)) {
					
					float_behavior = 1;
					
					timer = 0;

					Vibro.Vibrate(Random.Range(20,30));
				}
				
			}

		}
	}

	void OnGUI () {

		if (isNotPaused) {
		
			// Текст и кнопка в зависимости от состояния

			if (STATE == 0) {
				
				GUI.Label (rectTip, textes[1], tipStyle);
				
			} 

			if (STATE == 2) {
				
				GUI.Label (rectTip, textes[2], tipStyle);
				
			} 

			if (STATE == 8) {

				GUI.Label (rectMessage, textes[0], messStyle);

			}

			if (STATE == 9) {
				
				GUI.Label (rectMessage, textes[3], messStyle);
				
			}

			if (STATE == 7) {
				
				GUI.DrawTexture(rectPodlozhka,PODLOZHKA);
				
				// The fish id indexes TEX_FISHES directly, so every id in the list needs a
				// texture.
				GUI.DrawTexture (rectFishIcon, TEX_FISHES [fish]);
				
				GUI.Label (rectCatch, FishInfo.GetName (fish) + "\n" + Mesure.GetWeightText(mass) + "\n" + Mesure.GetCostText(FishInfo.GetCost(fish)*mass), txtStyle);

			
				if (GUI.Button (rectOkBtn, "OK", btnStyle)) {
					
					STATE = 0;
					
					// Money is paid only on OK; the record keeps the heaviest single fish.
					Global.Money += FishInfo.GetCost(fish)*mass;

					if (mass>Global.REC_MASS){

						Global.REC_MASS = mass;
						Global.REC_FISH = fish;
					}
				}
			}

			if (isCatched && Global.MODE == 1){
				
				GUI.Label (rectMessage, textes[7], messStyle);
				
			}

		} else {

			GUI.DrawTexture(rectPodlozhka,PODLOZHKA);

			GUI.Label (rectMessage, textes[4], txtStyle);

			if (GUI.Button (rectCont, textes[5], btnStyle)) {
				
				isNotPaused = !isNotPaused;

			}

			if (GUI.Button (rectOkBtn, textes[6], btnStyle)) {

				Application.LoadLevel("menu");
			
			}


		}

		if (GUI.Button (rectPauseBtn, "",pauseStyle)) {
			
			isNotPaused = !isNotPaused;

		}

	}

	void Init(){

		// Averages FishInfo.GetChance over the passed fish and scales it by Mesure.CHANCE as a
		// percent; Prestart offers play only with a non-empty list.
		chance = 0;

		// шанс на основе рыб
		for (int i =0; i<Global.FISHES.Length; i++) {
			
			chance += FishInfo.GetChance(Global.FISHES[i]);
			
		}

		chance /=  Global.FISHES.Length;
		//учитываем репутацию 
		chance = (chance*Mesure.CHANCE) / 100f ;
		equipment = Mesure.EQUIPMENT / 100f;

		Debug.Log (chance.ToString ());

		rectMessage = new Rect (Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.8f, Screen.height * 0.07f);
		rectTip = new Rect (Screen.width * 0.1f, Screen.height * 0.05f, Screen.width * 0.8f, Screen.height * 0.04f);

		rectOkBtn = new Rect (Screen.width * 0.5f - Screen.height * 0.2f, Screen.height * 0.6f, Screen.height * 0.4f, Screen.height * 0.1f);
		rectPodlozhka = new Rect (Screen.width * 0.5f - Screen.height * 0.3f, Screen.height * 0.2f, Screen.height * 0.6f, Screen.height * 0.55f);
		rectCatch =  new Rect (Screen.width * 0.5f, Screen.height * 0.4f, 0,0);

		rectFishIcon = new Rect (Screen.width * 0.5f-Screen.height*0.1f, 
		                         Screen.height* 0.2f, Screen.height*0.2f,Screen.height*0.2f);

		rectCont = new Rect (Screen.width * 0.5f - Screen.height * 0.2f, Screen.height * 0.4f, Screen.height * 0.4f, Screen.height * 0.1f);
		rectPauseBtn = new Rect (Screen.width - Screen.height * 0.15f, 0, Screen.height * 0.15f, Screen.height * 0.15f);

		messStyle.fontSize = (int)(Screen.height * 0.07f);
		tipStyle.fontSize = (int)(Screen.height * 0.035f);
		btnStyle.fontSize = (int)(Screen.height * 0.055f);
		txtStyle.fontSize = (int)(Screen.height * 0.04f);

		if (Application.systemLanguage == SystemLanguage.Russian) {

			textes[0] = "Вы ничего не поймали";
			textes[1] = "Проведите пальцем вверх, чтобы забросить удочку";
			textes[2] = "Проведите пальцем вниз, чтобы вытащить удочку";
			textes[3] = "СОРВАЛАСЬ!";
			textes[4] = "ПАУЗА";
			textes[5] = "ПРОДОЛЖИТЬ";
			textes[6] = "В МЕНЮ";
			textes[7] = "КЛЮЕТ!";

		} else {

			textes[0] = "You caught nothing";
			textes[1] = "Swipe up to cast the rod";
			textes[2] = "Swipe down to get a fishing rod";
			textes[3] = "LOST!";
			textes[4] = "PAUSE";
			textes[5] = "CONTINUE";
			textes[6] = "MENU";
			textes[7] = "BITE!";

		}

	}

	/// <summary>
	/// Stage 1 runs to π/2 at 20 per second (about 0.08 s), and stage 2 runs to π at 5 per second,
	/// moving only in its second half. Stage 3 lasts 2π(0.5+equipment+chance), so better odds also
	/// lengthen the hooking window.
	/// </summary>
	void FloatMove(){

		if (float_behavior == 1) {

			if (float_timer<Mathf.PI/2) {
			
				float_timer += Time.deltaTime*20;

			
			FLOAT_POSITION.y += Mathf.Cos (float_timer*2) * -0.03f;
			
			FLOAT.transform.position = FLOAT_POSITION;

			} else {

				float_timer = 0;

				// The roll runs from 0 to 199 against (chance+equipment)*100 plus the bonus before
				// it rises: 0.3, 0.3 and a bonus of 20 give 80, or 40%. A failed roll returns to 0
				// for another FixedUpdate roll.
				if (Random.Range(0,200) < (chance+equipment)*100+repeat_chance) {

						float_behavior = 2; } else {

							float_behavior = 0;
						}
					

				FLOAT_POSITION.y = yPosFloat;
				FLOAT.transform.position = FLOAT_POSITION;
				repeat_chance += 20;

				Debug.Log("КЛЮЕТ 1");

				Vibro.Vibrate(Random.Range(30,40));
			}


		} 
		
		if (float_behavior == 2) {

			if (float_timer<Mathf.PI) {
				
				float_timer += Time.deltaTime*5;

				if (float_timer>=Mathf.PI/2){

				FLOAT_POSITION.y += Mathf.Cos (float_timer*2) * 0.03f;
				
				FLOAT.transform.position = FLOAT_POSITION;
				}
				
			} else {
				
				float_timer = 0;
				
				// The same test out of 300; passing it opens the hooking window.
				if (Random.Range(0,300) < (chance+equipment)*100+repeat_chance) {
					
					float_behavior = 3;
					isCatched = true;
					
				} else {
					
					float_behavior = 0;
				}
				
				
				FLOAT_POSITION.y = yPosFloat;
				FLOAT.transform.position = FLOAT_POSITION;
				repeat_chance += 40;

				Debug.Log("КЛЮЕТ 2");

				Vibro.Vibrate(Random.Range(30,40));
				
			}
		} 
		
		if (float_behavior == 3) {

			if (float_timer<2*Mathf.PI*(0.5f+equipment+chance)) {
				
				float_timer += Time.deltaTime*5;
				
				if (float_timer>=Mathf.PI/2){
				
				FLOAT_POSITION.y += Mathf.Cos (float_timer*4) * 0.1f - 0.01f;
				
				FLOAT.transform.position = FLOAT_POSITION;
				}
				
			} else {
				
				float_timer = 0;
				
				float_behavior = 0;
				
				FLOAT_POSITION.y = yPosFloat;
				
				FLOAT.transform.position = FLOAT_POSITION;

				// A missed window clears the bonus, so the next nibble starts from base odds.
				repeat_chance = 0;

				Debug.Log("КЛЮЕТ 3");
				
				isCatched = false;
			}
		}
		
	}
	
	// Вычисляем какая рыба поймалась
	int GetFish(){

		// Integer Random.Range excludes its upper bound, so every index is equally likely.
		return Global.FISHES[Random.Range(0, Global.FISHES.Length)];
		
	}
}
