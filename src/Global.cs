/*
 * Player settings and progress are kept in PlayerPrefs: each property reads or writes its own
 * string key with no caching, so values survive restarts and a key never written reads as 0.
 */
using UnityEngine;

public static class Global 
{
	/// <summary>
	/// IDs from the FISH enum, here Okun and Karas.
	/// </summary>
	public static int[] FISHES = new int[] {0, 9}; 
	
	public static float Money
	{
		get
		{
			return PlayerPrefs.GetFloat("MONEY");
		}
		set
		{
			PlayerPrefs.SetFloat("MONEY", value);
		}
	}

	public static int HOOK
	{
		get
		{
			return PlayerPrefs.GetInt("HOOK");
		}
		set
		{
			PlayerPrefs.SetInt("HOOK", value);
		}
	}

	public static int ROD
	{
		get
		{
			return PlayerPrefs.GetInt("ROD");
		}
		set
		{
			PlayerPrefs.SetInt("ROD", value);
		}
	}

	public static int BAIT
	{
		get
		{
			return PlayerPrefs.GetInt("BAIT");
		}
		set
		{
			PlayerPrefs.SetInt("BAIT", value);
		}
	}

	public static int REEL
	{
		get
		{
			return PlayerPrefs.GetInt("REEL");
		}
		set
		{
			PlayerPrefs.SetInt("REEL", value);
		}
	}

	public static int LURE
	{
		get
		{
			return PlayerPrefs.GetInt("LURE");
		}
		set
		{
			PlayerPrefs.SetInt("LURE", value);
		}
	}

	public static int LINE
	{
		get
		{
			return PlayerPrefs.GetInt("LINE");
		}
		set
		{
			PlayerPrefs.SetInt("LINE", value);
		}
	}

	public static int LOCATION
	{
		get
		{
			return PlayerPrefs.GetInt("LOCATION");
		}
		set
		{
			PlayerPrefs.SetInt("LOCATION", value);
		}
	}

	/// <summary>
	/// In Mesure.GetCostText, 0 means roubles, 1 euros and 2 dollars; any other value gives an
	/// empty price.
	/// </summary>
	public static int CURENCY
	{
		get
		{
			return PlayerPrefs.GetInt("CURENCY");
		}
		set
		{
			PlayerPrefs.SetInt("CURENCY", value);
		}
	}

	/// <summary>
	/// 0 selects kilograms and 1 pounds in FishInfo and Mesure; other values give zero weights or
	/// an error text.
	/// </summary>
	public static int MASS_UNIT
	{
		get
		{
			return PlayerPrefs.GetInt("MASS_UNIT");
		}
		set
		{
			PlayerPrefs.SetInt("MASS_UNIT", value);
		}
	}

	public static int MODE
	{
		get
		{
			return PlayerPrefs.GetInt("MODE");
		}
		set
		{
			PlayerPrefs.SetInt("MODE", value);
		}
	}

	public static int HOOKSIZE
	{
		get
		{
			return PlayerPrefs.GetInt("HOOKSIZE");
		}
		set
		{
			PlayerPrefs.SetInt("HOOKSIZE", value);
		}
	}

	public static int REC_FISH
	{
		// The stored keys drop the underscore (RECFISH, RECMASS), so keep these strings when
		// renaming the properties, or saved records will read as 0.
		get
		{
			return PlayerPrefs.GetInt("RECFISH");
		}
		set
		{
			PlayerPrefs.SetInt("RECFISH", value);
		}
	}

	public static float REC_MASS
	{
		get
		{
			return PlayerPrefs.GetFloat("RECMASS");
		}
		set
		{
			PlayerPrefs.SetFloat("RECMASS", value);
		}
	}
}
