/*
 * Formats money and weight for display in the currency and mass unit chosen in Global, and derives
 * two ratings from the gear levels stored there.
 */
using UnityEngine;

public static class Mesure 
{
	public static int CHANCE
	{
		get
		{
			// Each gear level adds 5 to a base of 25, so hook 1, bait 2 and lure 0 give 40.
			return 25 + Global.HOOK * 5 + Global.BAIT * 5 + Global.LURE * 5;
		}
	}

	public static int EQUIPMENT
	{
		get
		{
			return 25 + Global.ROD * 5 + Global.REEL * 5 + Global.LINE * 5;
		}
	}

	public static string GetCostText(float cost)
	{
		if(Global.CURENCY == 0)
		{
			if(Application.systemLanguage == SystemLanguage.Russian) return cost.ToString("n") + " руб";
			else return cost.ToString("n") + " RUB";
		}
		else if(Global.CURENCY == 1)
		{
			// Prices are held in roubles and divided by a fixed rate, so 150 gives 2.00 EUR or
			// $2.50.
			float t = cost / 75f;
			if(Application.systemLanguage == SystemLanguage.Russian) return t.ToString("n") + " Евро";
			else return t.ToString("n") + " EUR";
		}
		else if(Global.CURENCY == 2)
		{
			if(Application.systemLanguage == SystemLanguage.Russian) return (cost / 60f).ToString("n")+ " $";
			else return "$" + (cost / 60f).ToString("n");
		}

		return string.Empty;
	}

	public static string GetWeightText(float massKG)
	{
		if(Global.MASS_UNIT == 0)
		{
			if(Application.systemLanguage == SystemLanguage.Russian) return massKG.ToString("n") + " кг";
			else return massKG.ToString("n") + " KG";
		}
		else if(Global.MASS_UNIT == 1)
		{
			// Kilograms are divided by 0.45 to get pounds, the inverse of the factor in
			// FishInfo.GetWeight.
			if(Application.systemLanguage == SystemLanguage.Russian) return (massKG / 0.45f).ToString("n") + " фнт";
			else return (massKG / 0.45f).ToString("n") + " lb.";
		}

		return "Mass Unit Error";
	}
}
