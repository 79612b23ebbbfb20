/*
 * Shows a fish guide: twelve name buttons in two columns of six, and the chosen fish's name,
 * picture and description in the middle. Layout and font sizes are computed once in Start from the
 * screen size. OnGUI redraws everything each frame, and Update returns to the main menu on Escape
 * or when the back button's IS_CLICK is set.
 */
using UnityEngine;

public class AboutState : MonoBehaviour
{

    AudioSource Flip;
    public GameObject btnBack;

    public Texture[] fishes;

    public GUIStyle styleLines;
    public GUIStyle txtStyleBig;
    public GUIStyle txtStyleNormal;

    /// <summary>
    /// One rect per fish index 0 to 11; fishes and FishInfo are read at the same indices.
    /// </summary>
    Rect[] rectFish = new Rect[12];
    Rect rectFishName;
    Rect rectFishIcon;
    Rect rectFishDescription;

    /// <summary>
    /// Selected fish; the default 0 shows the first one before any click.
    /// </summary>
    int ID;

	void Start ()
    {
        InitRects();

        Flip = GameObject.Find("Flip").audio;
	}
	
	void Update ()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }

        if (btnBack.GetComponent<ImageButton>().IS_CLICK)
        {
            // Reset so the same click is handled only once.
            btnBack.GetComponent<ImageButton>().IS_CLICK = false;
            if (MenuManager.isLogEnabled) { 
                Debug.Log("Выход из 'О РЫБЕ'");
            }
            MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        }
    }

    void OnGUI()
    {
        for (int i = 0; i < 12; i++)
        {
            if (GUI.Button(rectFish[i], FishInfo.GetName(i), styleLines))
            {
                ID = i;
                Flip.Play();
            }
        }

        GUI.Label(rectFishName, FishInfo.GetName(ID), txtStyleBig);

        GUI.DrawTexture(rectFishIcon, fishes[ID]);

        GUI.Label(rectFishDescription, FishInfo.GetFishDescription(ID), txtStyleNormal);
    }

    void InitRects()
    {
        for (int i = 0; i < 6; i++) 
        { 
            // Rows step by 10% of height from 15%: at height 1000, row 2 starts at y=350 and is 94
            // high.
            rectFish[i] = new Rect(Screen.height * 0.01f, Screen.height * 0.15f + Screen.height * 0.1f * i, Screen.width * 0.25f, Screen.height * 0.094f);
        }

        for (int i = 6; i < 12; i++)
        {
            rectFish[i] = new Rect(Screen.width - Screen.width * 0.26f, Screen.height * 0.15f + Screen.height * 0.1f * (i - 6), Screen.width * 0.25f, Screen.height * 0.094f);
        }

        rectFishName = new Rect(Screen.width * 0.5f, Screen.height * 0.2f, 0, 0);
        rectFishIcon = new Rect(Screen.width * 0.5f - (Screen.height * 0.1f), Screen.height * 0.21f, Screen.height * 0.2f, Screen.height * 0.2f);
        rectFishDescription = new Rect(Screen.width * 0.5f, Screen.height * 0.4f, 0, 0);

        styleLines.fontSize = (int)(Screen.height * 0.04f);
        txtStyleBig.fontSize = (int)(Screen.height * 0.06f);
        txtStyleNormal.fontSize = (int)(Screen.height * 0.04f);
    }
}
