using UnityEngine;

/// <summary>
/// Shop screen built by MenuManager for the MARKET state. Buy handling runs in Update from
/// ImageButton click flags; OnGUI only draws, so the water-line buttons only play a sound and never
/// buy anything.
/// </summary>
public class MarketState : MonoBehaviour {
	// Гуишные текстуры
	public Texture Icon1;
	public Texture Icon2;
	public Texture Icon3;
	public Texture Icon4;
	public Texture Icon5;
	public Texture Icon6;
	public Texture texChance;
	public Texture texEquipment;
	public Texture texCost;
	public Texture texMoney;
	// Гуишные кнопки
	public GameObject btnBuy1;
	public GameObject btnBuy2;
	public GameObject btnBuy3;
	public GameObject btnBuy4;
	public GameObject btnBuy5;
	public GameObject btnBuy6;
	public GameObject btnBack;
	// Гуишные стили
	public GUIStyle txtStyle1;
	public GUIStyle lineStyle;
	// Массивы
	private Rect[] rectWaterLine = new Rect[6];
	// Перечисления
	private enum Textes {Hook, Rod, Bait, Reel, Lure, Line, Maximum};
	// Переменные
	private AudioSource Flip;
	private Rect rect1Good;
	private Rect rect2Good;
	private Rect rect3Good;
	private Rect rect4Good;
	private Rect rect5Good;
	private Rect rect6Good;
	private Rect rect1GoodIcon;
	private Rect rect2GoodIcon;
	private Rect rect3GoodIcon;
	private Rect rect4GoodIcon;
	private Rect rect5GoodIcon;
	private Rect rect6GoodIcon;
	private Rect rect1GoodEffect;
	private Rect rect2GoodEffect;
	private Rect rect3GoodEffect;
	private Rect rect4GoodEffect;
	private Rect rect5GoodEffect;
	private Rect rect6GoodEffect;
	private Rect rect1GoodVal;
	private Rect rect2GoodVal;
	private Rect rect3GoodVal;
	private Rect rect4GoodVal;
	private Rect rect5GoodVal;
	private Rect rect6GoodVal;
	private Rect rect1Cost;
	private Rect rect2Cost;
	private Rect rect3Cost;
	private Rect rect4Cost;
	private Rect rect5Cost;
	private Rect rect6Cost;
	private Rect rect1CostVal;
	private Rect rect2CostVal;
	private Rect rect3CostVal;
	private Rect rect4CostVal;
	private Rect rect5CostVal;
	private Rect rect6CostVal;
	private Rect rectMoneyIcon;
	private Rect rectChanceIcon;
	private Rect rectEquipIcon;
	private Rect rectMoneyVal;
	private Rect rectChanceVal;
	private Rect rectEquipVal;
	private Color curColor;
	private Color disColor;
	private Color enbColor;
	private string _txt = string.Empty;

	// Use this for initialization
	void Start() {
		// Получаем ссылку на источник звукового сигнала.
		Flip = GameObject.Find("Flip").audio;
		// Получаем текущий цвет символов шрифта.
		curColor = txtStyle1.normal.textColor;
		// Создаем колорит для недоступной надписи.
		disColor = new Color(0.7f,0.2f, 0.2f, 1f);
		// Создаем колорит для доступной надписи.
		enbColor = new Color(0.1f, 0.5f, 0.1f, 1f);
		// Вызываем метод инициализации ректов.
		InitRect();
	}
	
	// Update is called once per frame
	void Update() {
		// Если нажата кнопка ESCAPE
		if (Input.GetKeyUp(KeyCode.Escape)) {
			// Меняем состояние меню.
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}

		// Реализуем обработчик нажатия на кнопку выхода из магазина.
		if (btnBack.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBack.GetComponent<ImageButton>().IS_CLICK = false;
			// Если разрешена отладка скрипта.
			if (MenuManager.isLogEnabled) Debug.Log("Выход из МАГАЗИНА");
			// Меняем состояние меню.
			MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
		}

		// Обработчик нажатия кнопки Купить 1.
		if (btnBuy1.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy1.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.HOOK + 1) && Global.HOOK < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.HOOK + 1);
				// уровень повышаем
				Global.HOOK++;	
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка крючка успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка крючка провалена");
			}
		}

		// Обработчик нажатия кнопки Купить 2.
		if (btnBuy2.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy2.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.ROD + 1) && Global.ROD < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.ROD + 1);
				// уровень повышаем
				Global.ROD++;
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка удочки успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка удочки провалена");
			}
		}

		// Обработчик нажатия кнопки Купить 3.
		if (btnBuy3.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy3.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.BAIT + 1) && Global.BAIT < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.BAIT + 1);
				// уровень повышаем
				Global.BAIT++;
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка прикормки успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка прикормки провалена");
			}
		}

		// Обработчик нажатия кнопки Купить 4.
		if (btnBuy4.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy4.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.REEL + 1) && Global.REEL < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.REEL + 1);
				// уровень повышаем
				Global.REEL++;
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка катушки успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка катушки провалена");
			}
		}

		// Обработчик нажатия кнопки Купить 5.
		if (btnBuy5.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy5.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.LURE + 1) && Global.LURE < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.LURE + 1);
				// уровень повышаем
				Global.LURE++;	
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка наживки успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка наживки провалена");
			}
		}

		// Обработчик нажатия кнопки Купить 6.
		if (btnBuy6.GetComponent<ImageButton>().IS_CLICK) {
			// Сбрасываем нажатие кнопки.
			btnBuy6.GetComponent<ImageButton>().IS_CLICK = false;
			// Если у нас достаточно денег,
			if (Global.Money >= 500 * (Global.LINE + 1) && Global.LINE < 5) {
				// Снимаем деньги со счета
				Global.Money -= 500 * (Global.LINE + 1);
				// уровень повышаем
				Global.LINE++;	
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка лески успешна");				
			}
			else {
				// Если разрешена отладка скрипта.
				if (MenuManager.isLogEnabled) Debug.Log("Покупка лески провалена");
			}
		}
	}

	/// <summary>
	/// Draw order matters in IMGUI: water-line buttons are drawn before labels and icons so the
	/// text sits on top of the stripes.
	/// </summary>
	void OnGUI() {

		// Рисуем гуишные текстуры.
		GUI.DrawTexture(rectMoneyIcon, texMoney);
		GUI.DrawTexture(rectChanceIcon, texChance);
		GUI.DrawTexture(rectEquipIcon, texEquipment);

		// Рисуем имеющиеся у нас деньги и бонусы.
		GUI.Label(rectMoneyVal, Mesure.GetCostText(Global.Money), txtStyle1);
		// CHANCE and EQUIPMENT come from Mesure and are shown as plain numbers with a percent
		// sign; the shop does not compute them here.
		GUI.Label(rectChanceVal, Mesure.CHANCE + "%", txtStyle1);
		GUI.Label(rectEquipVal, Mesure.EQUIPMENT + "%", txtStyle1);

		// Рисуем объекты-кнопки полос воды.
		if (GUI.Button(rectWaterLine[0], string.Empty, lineStyle)) {Flip.Play();}
		if (GUI.Button(rectWaterLine[1], string.Empty, lineStyle)) {Flip.Play();}
		if (GUI.Button(rectWaterLine[2], string.Empty, lineStyle)) {Flip.Play();}
		if (GUI.Button(rectWaterLine[3], string.Empty, lineStyle)) {Flip.Play();}
		if (GUI.Button(rectWaterLine[4], string.Empty, lineStyle)) {Flip.Play();}
		if (GUI.Button(rectWaterLine[5], string.Empty, lineStyle)) {Flip.Play();}

		// Рисуем названия товаров.
		GUI.Label(rect1Good, GetTextes(Textes.Hook) + " (" + (Global.HOOK + 1) + ")", txtStyle1);
		GUI.Label(rect2Good, GetTextes(Textes.Rod) + " (" + (Global.ROD + 1) + ")", txtStyle1);
		GUI.Label(rect3Good, GetTextes(Textes.Bait) + " (" + (Global.BAIT + 1) + ")", txtStyle1);
		GUI.Label(rect4Good, GetTextes(Textes.Reel) + " (" + (Global.REEL + 1) + ")", txtStyle1);
		GUI.Label(rect5Good, GetTextes(Textes.Lure) + " (" + (Global.LURE + 1) + ")", txtStyle1);
		GUI.Label(rect6Good, GetTextes(Textes.Line) + " (" + (Global.LINE + 1) + ")", txtStyle1);

		// Рисуем иконки товаров.
		GUI.DrawTexture(rect1GoodIcon, Icon1);
		GUI.DrawTexture(rect2GoodIcon, Icon2);
		GUI.DrawTexture(rect3GoodIcon, Icon3);
		GUI.DrawTexture(rect4GoodIcon, Icon4);
		GUI.DrawTexture(rect5GoodIcon, Icon5);
		GUI.DrawTexture(rect6GoodIcon, Icon6);

		// Рисуем иконки эффекта.
		GUI.DrawTexture(rect1GoodEffect, texChance);
		GUI.DrawTexture(rect2GoodEffect, texEquipment);
		GUI.DrawTexture(rect3GoodEffect, texChance);
		GUI.DrawTexture(rect4GoodEffect, texEquipment);
		GUI.DrawTexture(rect5GoodEffect, texChance);
		GUI.DrawTexture(rect6GoodEffect, texEquipment);

		// Рисуем значение эффекта от приобретения товара.
		GUI.Label(rect1GoodVal, "+" + 5 + "%", txtStyle1);
		GUI.Label(rect2GoodVal, "+" + 5 + "%", txtStyle1);
		GUI.Label(rect3GoodVal, "+" + 5 + "%", txtStyle1);
		GUI.Label(rect4GoodVal, "+" + 5 + "%", txtStyle1);
		GUI.Label(rect5GoodVal, "+" + 5 + "%", txtStyle1);
		GUI.Label(rect6GoodVal, "+" + 5 + "%", txtStyle1);

		// Рисуем иконка отображения цены.
		GUI.DrawTexture(rect1Cost, texCost);
		GUI.DrawTexture(rect2Cost, texCost);
		GUI.DrawTexture(rect3Cost, texCost);
		GUI.DrawTexture(rect4Cost, texCost);
		GUI.DrawTexture(rect5Cost, texCost);
		GUI.DrawTexture(rect6Cost, texCost);

		// Рисуем значение цены от приобретения товара.
		if (Global.HOOK < 5) {
			// txtStyle1 is shared by every label, so its color is set before each price and
			// restored at the end of OnGUI; green means affordable, red means too expensive or
			// maxed.
			if (Global.Money >= 500 * (Global.HOOK + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect1CostVal, Mesure.GetCostText(500 * (Global.HOOK + 1)), txtStyle1);
		} else {
			// Level 5 is the cap, matching the "< 5" check in Update; the price slot then shows
			// the Maximum text in the unavailable color.
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect1CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}
		
		if (Global.ROD < 5) {
			if (Global.Money >= 500 * (Global.ROD + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect2CostVal,  Mesure.GetCostText(500 * (Global.ROD + 1)), txtStyle1);
		} else {
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect2CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}

		if (Global.BAIT < 5) {
			if (Global.Money >= 500 * (Global.BAIT + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect3CostVal, Mesure.GetCostText(500 * (Global.BAIT + 1)), txtStyle1);
		} else {
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect3CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}

		if (Global.REEL < 5) {
			if (Global.Money >= 500 * (Global.REEL + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect4CostVal, Mesure.GetCostText(500 * (Global.REEL + 1)), txtStyle1);
		} else {
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect4CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}

		if (Global.LURE < 5) {
			if (Global.Money >= 500 * (Global.LURE + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect5CostVal, Mesure.GetCostText(500 * (Global.LURE + 1)), txtStyle1);
		} else {
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect5CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}

		if (Global.LINE < 5) {
			if (Global.Money >= 500 * (Global.LINE + 1))txtStyle1.normal.textColor = enbColor; else txtStyle1.normal.textColor = disColor;
			GUI.Label(rect6CostVal, Mesure.GetCostText(500 * (Global.LINE + 1)), txtStyle1);
		} else {
			txtStyle1.normal.textColor = disColor;
			GUI.Label(rect6CostVal, GetTextes(Textes.Maximum), txtStyle1);
		}

		// Возвращаем цвет строки.
		txtStyle1.normal.textColor = curColor;
	}

	// Метод инициализации ректов.
	private void InitRect() {
		// Инициализируем массив ректов воды.
		for (int i = 0; i < 6; i++) {
			// Six stripes start at 16% of screen height and step 10% down, each 8% tall, so rows
			// end at 16 + 50 + 8 = 74% of the height. The per-item rects below follow the same 10%
			// step; changing one row spacing means changing all of them.
			rectWaterLine[i] = new Rect(0.0f, Screen.height * 0.16f + Screen.height * 0.10f * i, Screen.width, Screen.height * 0.08f);
		}
		// Рект названия товара 1.
		rect1Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.20f, 0.0f, 0.0f);
		// Рект названия товара 2.
		rect2Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.30f, 0.0f, 0.0f);
		// Рект названия товара 3.
		rect3Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.40f, 0.0f, 0.0f);
		// Рект названия товара 4.
		rect4Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.50f, 0.0f, 0.0f);
		// Рект названия товара 5.
		rect5Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.60f, 0.0f, 0.0f);
		// Рект названия товара 6.
		rect6Good = new Rect(Screen.width * 0.05f + Screen.height * 0.1f, Screen.height * 0.70f, 0.0f, 0.0f);

		// Рект текстуры 1.
		rect1GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.155f, Screen.height * 0.08f, Screen.height * 0.08f); 
		// Рект текстуры 2.
		rect2GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.255f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект текстуры 3.
		rect3GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.355f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект текстуры 4.
		rect4GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.455f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект текстуры 5.
		rect5GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.555f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект текстуры 6.
		rect6GoodIcon = new Rect(Screen.width * 0.05f, Screen.height * 0.655f, Screen.height * 0.08f, Screen.height * 0.08f);

		// Рект оформления групп эффектов 1.
		rect1GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.16f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект оформления групп эффектов 2.
		rect2GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.26f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект оформления групп эффектов 3.
		rect3GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.36f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект оформления групп эффектов 4.
		rect4GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.46f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект оформления групп эффектов 5.
		rect5GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.56f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект оформления групп эффектов 6.
		rect6GoodEffect = new Rect(Screen.width * 0.35f, Screen.height * 0.66f, Screen.height * 0.08f, Screen.height * 0.08f);

		// Рект значения эффекта 1.
		rect1GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.20f, 0.0f, 0.0f);
		// Рект значения эффекта 2.
		rect2GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.30f, 0.0f, 0.0f);
		// Рект значения эффекта 3.
		rect3GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.40f, 0.0f, 0.0f);
		// Рект значения эффекта 4.
		rect4GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.50f, 0.0f, 0.0f);
		// Рект значения эффекта 5.
		rect5GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.60f, 0.0f, 0.0f);
		// Рект значения эффекта 6.
		rect6GoodVal = new Rect(Screen.width * 0.35f + Screen.height * 0.1f, Screen.height * 0.70f, 0.0f, 0.0f);

		// Рект иконки оформления цены 1.
		rect1Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.155f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект иконки оформления цены 2.
		rect2Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.255f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект иконки оформления цены 3.
		rect3Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.355f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект иконки оформления цены 4.
		rect4Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.455f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект иконки оформления цены 5.
		rect5Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.555f, Screen.height * 0.08f, Screen.height * 0.08f);
		// Рект иконки оформления цены 6.
		rect6Cost = new Rect(Screen.width * 0.55f, Screen.height * 0.655f, Screen.height * 0.08f, Screen.height * 0.08f);

		// Рект значения цены 1.
		rect1CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.20f, 0.0f, 0.0f);
		// Рект значения цены 2.
		rect2CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.30f, 0.0f, 0.0f);
		// Рект значения цены 3.
		rect3CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.40f, 0.0f, 0.0f);
		// Рект значения цены 4.
		rect4CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.50f, 0.0f, 0.0f);
		// Рект значения цены 5.
		rect5CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.60f, 0.0f, 0.0f);
		// Рект значения цены 6.
		rect6CostVal = new Rect(Screen.width * 0.55f + Screen.height * 0.1f, Screen.height * 0.70f, 0.0f, 0.0f);

		// Рект иконки монеек 
		rectMoneyIcon = new Rect(Screen.width * 0.01f, Screen.height * 0.02f, Screen.height * 0.1f, Screen.height * 0.1f);
		// Рект иконки шанса 
		rectChanceIcon = new Rect(Screen.width * 0.4f, Screen.height * 0.02f, Screen.height * 0.1f, Screen.height * 0.1f);
		// Рект иконки снаряжения 
		rectEquipIcon = new Rect(Screen.width * 0.6f, Screen.height * 0.02f, Screen.height * 0.1f, Screen.height * 0.1f);

		// Рект значений монеек 
		rectMoneyVal = new Rect(Screen.width * 0.01f + Screen.height * 0.12f, Screen.height * 0.07f, 0.0f, 0.0f);
		// Рект значения шанса 
		rectChanceVal = new Rect(Screen.width * 0.4f + Screen.height * 0.12f, Screen.height * 0.07f, 0.0f, 0.0f);
		// Рект значения снаряжения 
		rectEquipVal = new Rect(Screen.width * 0.6f + Screen.height * 0.12f, Screen.height * 0.07f, 0.0f, 0.0f);
		// Устанавливаем шрифт.
		txtStyle1.fontSize = (int)(Screen.height * 0.04f);
	 }

	// Метод возврата текстов.
	private string GetTextes(Textes text) {
		// Кладем стандартное сообщение об ошибке.
		_txt = "NO TEXT";
		// Формируем строку текстовых сообщений.
		if (text == Textes.Hook) {
			_txt = "HOOK";	
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "КРЮЧОК";
		}
		if (text == Textes.Rod) {
			_txt = "FISHING ROD";	
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "УДОЧКА";	
		}
		if (text == Textes.Bait) {
			_txt = "BAIT";
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "ПРИКОРМКА";
		}
		if (text == Textes.Reel) {
			_txt = "REEL";
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "КАТУШКА";
		}
		if (text == Textes.Lure) {
			_txt = "LURE";
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "НАЖИВКА";
		}
		if (text == Textes.Line) {
			_txt = "FISHING LINE";
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "ЛЕСКА";
		}
		if (text == Textes.Maximum) {
			_txt = "MAX LEVEL";
			if (Application.systemLanguage == SystemLanguage.Russian) _txt = "МАКСИМУМ";

		}
		// Возвращаем текст.
		return _txt;
	}
}
