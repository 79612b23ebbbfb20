/*
 * Static lookup tables keyed by the integer value of FISH give each species a localized name, an
 * average weight in grams, a price per kilogram, a catch probability and a level.
 * GetFishDescription joins these into one multiline text. It converts weight and price to pounds
 * when Global.MASS_UNIT is 1, and formats the price through Mesure.GetCostText.
 * Application.systemLanguage selects the Russian texts; every other language gets English. An ID
 * outside the twelve species, FISH.none included, gets the fallback name or 0.
 */
using UnityEngine;

public static class FishInfo 
{
	/// <summary>
	/// Each member's integer value is the ID every method here takes, and it is the number listed
	/// in Lakes.GetFishes and Global.FISHES, so reordering members changes which fish those numbers
	/// mean.
	/// </summary>
	public enum FISH
	{
		Okun,
		Yaz,
		Schuka,
		Sudak,
		Som,
		Pelyad,
		Plotva,
		Lesh,
		Lin,
		Karas,
		Carp,
		Tolstolobik,
		none
	}

	/// <summary>
	/// Buffer that GetFishDescription resets and rebuilds on every call.
	/// </summary>
	private static string txt = string.Empty;

	public static string GetName(int ID)
	{
		if(Application.systemLanguage == SystemLanguage.Russian)
		{
			if(ID == (int)FISH.Okun) return "Окунь";
			if(ID == (int)FISH.Yaz) return "Язь";
			if(ID == (int)FISH.Schuka) return "Щука";
			if(ID == (int)FISH.Sudak) return "Судак";
			if(ID == (int)FISH.Som) return "Сом";
			if(ID == (int)FISH.Pelyad) return "Пелядь";
			if(ID == (int)FISH.Plotva) return "Плотва";
			if(ID == (int)FISH.Lesh) return "Лещ";
			if(ID == (int)FISH.Lin) return "Линь";
			if(ID == (int)FISH.Karas) return "Карась";
			if(ID == (int)FISH.Carp) return "Карп";
			if(ID == (int)FISH.Tolstolobik) return "Толстолобик";
		}
		else
		{
			if(ID == (int)FISH.Okun) return "Perch";
			if(ID == (int)FISH.Yaz) return "Ide";
			if(ID == (int)FISH.Schuka) return "Pike";
			if(ID == (int)FISH.Sudak) return "Pikeperch";
			if(ID == (int)FISH.Som) return "Catfish";
			if(ID == (int)FISH.Pelyad) return "Peled";
			if(ID == (int)FISH.Plotva) return "Roach Fish";
			if(ID == (int)FISH.Lesh) return "Bream";
			if(ID == (int)FISH.Lin) return "Tench";
			if(ID == (int)FISH.Karas) return "Crucian";
			if(ID == (int)FISH.Carp) return "Carp";
			if(ID == (int)FISH.Tolstolobik) return "Silver Carp";
		}

		return "Error Fish";
	}

	public static int GetWeight(int ID)
	{
		// The scale factor is 1 for kilograms and 2.2222223 (1 / 0.45) for pounds; any other
		// MASS_UNIT leaves it at 0, so every weight comes out 0.
		float t = 0;
		
		if(Global.MASS_UNIT == 0) t = 1;
		if(Global.MASS_UNIT == 1) t = 2.2222223f;
		
		// The cast truncates: Okun in pounds is 130 * 2.2222223 = 288.9, returned as 288.
		if(ID == (int)FISH.Okun) return (int)(130 * t);
		if(ID == (int)FISH.Yaz) return (int)(1300 * t);
		if(ID == (int)FISH.Schuka) return (int)(1400 * t);
		if(ID == (int)FISH.Sudak) return (int)(3000 * t);
		if(ID == (int)FISH.Som) return (int)(4500 * t);
		if(ID == (int)FISH.Pelyad) return (int)(400 * t);
		if(ID == (int)FISH.Plotva) return (int)(140 * t);
		if(ID == (int)FISH.Lesh) return (int)(500 * t);
		if(ID == (int)FISH.Lin) return (int)(1100 * t);
		if(ID == (int)FISH.Karas) return (int)(150 * t);
		if(ID == (int)FISH.Carp) return (int)(10000 * t);
		if(ID == (int)FISH.Tolstolobik) return (int)(3500 * t);

		return 0;
	}

	/// <summary>
	/// These are the same grams as GetWeight but never unit-converted.
	/// </summary>
	public static int GetWeightAbs(int ID)
	{
		if(ID == (int)FISH.Okun) return 130;
		if(ID == (int)FISH.Yaz) return 1300;
		if(ID == (int)FISH.Schuka) return 1400;
		if(ID == (int)FISH.Sudak) return 3000;
		if(ID == (int)FISH.Som) return 4500;
		if(ID == (int)FISH.Pelyad) return 400;
		if(ID == (int)FISH.Plotva) return 140;
		if(ID == (int)FISH.Lesh) return 500;
		if(ID == (int)FISH.Lin) return 1100;
		if(ID == (int)FISH.Karas) return 150;
		if(ID == (int)FISH.Carp) return 10000;
		if(ID == (int)FISH.Tolstolobik) return 3500;
		
		return 0;
	}

	/// <summary>
	/// Price per kilogram in roubles; Mesure.GetCostText converts the currency.
	/// </summary>
	public static float GetCost(int ID)
	{
		if(ID == (int)FISH.Okun) return 95f;
		if(ID == (int)FISH.Yaz) return 145f;
		if(ID == (int)FISH.Schuka) return 155f;
		if(ID == (int)FISH.Sudak) return 253f;
		if(ID == (int)FISH.Som) return 270f;
		if(ID == (int)FISH.Pelyad) return 155f;
		if(ID == (int)FISH.Plotva) return 96f;
		if(ID == (int)FISH.Lesh) return 110f;
		if(ID == (int)FISH.Lin) return 136f;
		if(ID == (int)FISH.Karas) return 84f;
		if(ID == (int)FISH.Carp) return 280f;
		if(ID == (int)FISH.Tolstolobik) return 266f;
		
		return 0;
	}

	/// <summary>
	/// A fraction from 0 to 1; the description shows it times 100, so 0.35 reads as 35 %.
	/// </summary>
	public static float GetChance(int fish)
	{
		if(fish == (int)FISH.Okun) return 0.5f;
		if(fish == (int)FISH.Yaz) return 0.4f;
		if(fish == (int)FISH.Schuka) return 0.35f;
		if(fish == (int)FISH.Sudak) return 0.2f;
		if(fish == (int)FISH.Som) return 0.14f;
		if(fish == (int)FISH.Pelyad) return 0.52f;
		if(fish == (int)FISH.Plotva) return 0.58f;
		if(fish == (int)FISH.Lesh) return 0.47f;
		if(fish == (int)FISH.Lin) return 0.22f;
		if(fish == (int)FISH.Karas) return 0.56f;
		if(fish == (int)FISH.Carp) return 0.15f;
		if(fish == (int)FISH.Tolstolobik) return 0.12f;
		
		return 0f;
	}

	/// <summary>
	/// Zero-based; the description adds one for the hook size, so Som's 4 reads as 5.
	/// </summary>
	public static int GetLevel(int fish)
	{
		if(fish == (int)FISH.Okun) return 0;
		if(fish == (int)FISH.Yaz) return 2;
		if(fish == (int)FISH.Schuka) return 2;
		if(fish == (int)FISH.Sudak) return 3;
		if(fish == (int)FISH.Som) return 4;
		if(fish == (int)FISH.Pelyad) return 1;
		if(fish == (int)FISH.Plotva) return 0;
		if(fish == (int)FISH.Lesh) return 1;
		if(fish == (int)FISH.Lin) return 2;
		if(fish == (int)FISH.Karas) return 0;
		if(fish == (int)FISH.Carp) return 4;
		if(fish == (int)FISH.Tolstolobik) return 3;
		
		return 0;
	}

	public static string GetFishDescription(int ID)
	{
		txt = "Error Description";
				
		if(Application.systemLanguage == SystemLanguage.Russian)
		{
			// GetWeight has already applied the unit factor, so dividing by 1000 gives kilograms
			// or pounds: Sudak in kilograms is 3000 / 1000 = 3.00.
			txt = "Средняя масса: " + ((float)GetWeight(ID)/1000).ToString("n") + " ";
			if(Global.MASS_UNIT == 0) txt += "кг";
			else txt += "фнт";

			txt += "\nСтоимость: ";
			// The per-pound price is the per-kilogram price times 0.45, e.g. Carp 280 * 0.45 = 126
			// roubles before currency conversion.
			if(Global.MASS_UNIT == 0) txt += Mesure.GetCostText(GetCost(ID)) + "/кг";
			else txt += Mesure.GetCostText(GetCost(ID) * 0.45f) + "/фнт";

			txt += "\nВероятность улова: " + (GetChance(ID) * 100f).ToString() + " %";
			txt += "\nРазмер крючка: " + (GetLevel(ID) + 1).ToString();
		}
		else
		{
			txt = "Average Weight: " + ((float)GetWeight(ID)/1000).ToString("n")+ " ";
			if(Global.MASS_UNIT == 0) txt += "kg";
			else txt += "lb.";
			
			txt += "\nCost: ";
			if(Global.MASS_UNIT == 0) txt += Mesure.GetCostText(GetCost(ID)) + "/kg";
			else txt += Mesure.GetCostText(GetCost(ID) * 0.45f) + "/lb.";
			
			txt += "\nProbability of Catching: " + (GetChance(ID) * 100f).ToString() + " %";
			txt += "\nHook Size: " + (GetLevel(ID) + 1).ToString();
		}
		
		return txt;
	}
}
