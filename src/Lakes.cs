/*
 * Static tables keyed by the integer value of LAKE give each of the seven lakes a localized name,
 * the FISH IDs found there, and a price. An unknown lake gets an empty name and a cost of 0.
 */
using UnityEngine;

public static class Lakes 
{
	/// <summary>
	/// Member values are the IDs every method here takes, so reordering the members changes which
	/// lake each ID selects.
	/// </summary>
	public enum LAKE
	{
		Malae,
		Solenoe,
		Sinee,
		Kamyshovoe,
		Tihoe,
		Schyuchee,
		Bolshoe
	}

	public static string GetName(int lake)
	{
		if(Application.systemLanguage == SystemLanguage.Russian)
		{
			if(lake == (int)LAKE.Malae) return "Озеро Малое";
			if(lake == (int)LAKE.Solenoe) return "Озеро Соленое";
			if(lake == (int)LAKE.Sinee) return "Озеро Синее";
			if(lake == (int)LAKE.Kamyshovoe) return "Озеро Камышовое";
			if(lake == (int)LAKE.Tihoe) return "Озеро Тихое";
			if(lake == (int)LAKE.Schyuchee) return "Озеро Щучье";
			if(lake == (int)LAKE.Bolshoe) return "Озеро Большое";
		}
		else
		{
			if(lake == (int)LAKE.Malae) return "Small Lake";
			if(lake == (int)LAKE.Solenoe) return "Salt Lake";
			if(lake == (int)LAKE.Sinee) return "Blue Lake";
			if(lake == (int)LAKE.Kamyshovoe) return "Reed Lake";
			if(lake == (int)LAKE.Tihoe) return "Calm Lake";
			if(lake == (int)LAKE.Schyuchee) return "Pike Lake";
			if(lake == (int)LAKE.Bolshoe) return "Great Lake";
		}

		return string.Empty;
	}

	public static int[] GetFishes(int lake)
	{
		// An unknown lake returns this default of twelve zeros, which read as twelve Okun IDs.
		int[] fishes = new int [12];

		// Entries are FISH enum values, e.g. 9 is Karas and 11 is Tolstolobik; the lists hold six
		// to ten species depending on the lake.
		if(lake == (int)LAKE.Malae) fishes = new int[]{0, 7, 9, 6, 5, 1};
		if(lake == (int)LAKE.Solenoe) fishes = new int[]{0, 7, 9, 5, 1, 8};
		if(lake == (int)LAKE.Sinee) fishes = new int[]{7, 9, 6, 5, 1, 8, 2};
		if(lake == (int)LAKE.Kamyshovoe) fishes = new int[]{0, 9, 6, 1, 8, 2, 11};
		if(lake == (int)LAKE.Tihoe) fishes = new int[]{7, 9, 6, 5, 1, 8, 2, 11, 3};
		if(lake == (int)LAKE.Schyuchee) fishes = new int[]{0, 7, 6, 5, 1, 8, 2, 11, 3, 4};
		if(lake == (int)LAKE.Bolshoe) fishes = new int[]{0, 9, 6, 5, 8, 2, 3, 4, 10};

		return fishes;
	}

	public static int GetCost(int lake)
	{
		if(lake == (int)LAKE.Malae) return 1000;
		if(lake == (int)LAKE.Solenoe) return 2000;
		if(lake == (int)LAKE.Sinee) return 5000;
		if(lake == (int)LAKE.Kamyshovoe) return 12000;
		if(lake == (int)LAKE.Tihoe) return 17000;
		if(lake == (int)LAKE.Schyuchee) return 25000;
		if(lake == (int)LAKE.Bolshoe) return 34000;

		return 0;
	}
}
