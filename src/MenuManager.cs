using UnityEngine;

/// <summary>
/// Keeps exactly one live menu screen, named "MenuState", and replaces it whenever the static
/// MENU_STATE differs from the last state loaded. Other screens switch menus only by writing
/// MENU_STATE.
/// </summary>
public class MenuManager : MonoBehaviour {
	// Перечисления
	public enum STATE {NONE, MAIN, MARKET, ABOUT, INFO, OPTIONS, PLAY, LAKES};
	// Статические переменные
	public static bool isLogEnabled;
	// Статические свойства
	public static STATE MENU_STATE = STATE.MAIN;
	// Префабы
	public GameObject MAIN_MENU;
	public GameObject MARKET_MENU;
	public GameObject ABOUT_MENU;
	public GameObject INFO_MENU;
	public GameObject OPTIONS_MENU;
	public GameObject PLAY_MENU;
	public GameObject LAKE_MENU;
	// Переменные
    private STATE oldState;

	// Use this for initialization
	void Start() {
	}

	// Update is called once per frame
	void Update() {
		// Если текущее состояний отличается от прошлого,
		if (oldState != MENU_STATE)
			// Форсим состояние.
			LoadMenuState();
	}

	// Метод загружает состояние меню.
	private void LoadMenuState() {
		// Форсим состояние
		oldState = MENU_STATE;
		// Уничтожаем предыдущее состояние.
		Destroy(GameObject.Find("MenuState").gameObject);
		// Если включено состояние главного меню,
		if (MENU_STATE == STATE.MAIN) {
			// создаем префаб главного меню
			GameObject curState = (GameObject)Instantiate(MAIN_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние меню магазина,
		if (MENU_STATE == STATE.MARKET) {
			// создаем префаб меню магазина.
			GameObject curState = (GameObject)Instantiate(MARKET_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние меню об авторе,
		if (MENU_STATE == STATE.ABOUT) {
			// создаем префаб меню об авторе.
			GameObject curState = (GameObject)Instantiate(ABOUT_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние меню об информации,
		if (MENU_STATE == STATE.INFO) {
			// создаем префаб меню об информации.
			GameObject curState = (GameObject)Instantiate(INFO_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние меню настроек.
		if (MENU_STATE == STATE.OPTIONS) {
			// создаем префаб меню настроек.
			GameObject curState = (GameObject)Instantiate(OPTIONS_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние игрового меню.
		if (MENU_STATE == STATE.PLAY) {
			// создаем префаб игрового меню.
			GameObject curState = (GameObject)Instantiate(PLAY_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
		// Если включено состояние меню озер.
		if (MENU_STATE == STATE.LAKES) {
			// создаем префаб меню озер.
			GameObject curState = (GameObject)Instantiate(LAKE_MENU); 
			// Задаем имя префаба
			curState.name = "MenuState";
		}
	}
}
