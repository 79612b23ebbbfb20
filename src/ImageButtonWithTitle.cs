/*
 * Works like ImageButton, with a caption under the button. Start builds the button rect and places
 * the caption at the rect's horizontal centre just below it. It sizes the font as a percentage of
 * screen height and picks the caption once from the TitleText choice and the system language,
 * Russian or English. OnGUI draws both each frame and sets IS_CLICK for the owner to read and
 * clear.
 */
using UnityEngine;

public class ImageButtonWithTitle : MonoBehaviour
{
    AudioSource blop;

    public Texture2D ImageNormal;
    public Texture2D ImageActive;
    GUIStyle style = new GUIStyle();
    Rect rect;
    public float CenterX = 0.5f;
    public float CenterY = 0.5f;
    public float Width = 0.2f;
    public float Height = 0.2f;

    public Font font;
    public bool isBold;
    public int font_size_percent = 10;
    public TitleText titletext;
    GUIStyle txtStyle = new GUIStyle();
    /// <summary>
    /// Stays empty when titletext is None, so the caption draws nothing.
    /// </summary>
    string txtTitle = string.Empty;

    Rect title_rect;

    public bool IS_CLICK;

    void Start()
    {
        blop = GameObject.Find("Bubble").audio;
    
        style.normal.background = ImageNormal;
        style.active.background = ImageActive;

        if (Width == 0)
        {
            Width = Height;
        }

        rect = new Rect(Screen.width * CenterX - Screen.height * Width * 0.5f, Screen.height * CenterY - Screen.height * Height * 0.5f, Screen.height * Width, Screen.height * Height);

        // Zero-size rect anchored at the button's bottom centre plus 1% of screen height;
        // UpperCenter alignment hangs the text below that point.
        title_rect = new Rect(rect.x + rect.width * 0.5f, rect.y + rect.height + Screen.height * 0.01f, 0f, 0f);

        txtStyle.font = font;
        // font_size_percent is a percentage of screen height: the default 10 at height 720 gives
        // 72.
        txtStyle.fontSize = (int)(Screen.height * font_size_percent * 0.01f);
        
        txtStyle.normal.textColor = Color.white;
        txtStyle.alignment = TextAnchor.UpperCenter;
        if (isBold)
        {
            txtStyle.fontStyle = FontStyle.Bold;
        }

        Translate();
        
	}

	void OnGUI()
    {
        if (GUI.Button(rect, string.Empty, style))
        {
            IS_CLICK = true;
            blop.Play();
        }
        GUI.Label(title_rect, txtTitle, txtStyle);
    }

    /// <summary>
    /// Each TitleText value sets the English caption, then overwrites it with the Russian one when
    /// the system language is Russian; the checks are separate ifs, but at most one matches.
    /// </summary>
    void Translate()
    {
        if (titletext == TitleText.Store) 
        {
            txtTitle = "Store";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "Магазин";
            }
        }

        if (titletext == TitleText.Options) 
        {
            txtTitle = "Options";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "Настройки";
            }
        }
        
        if (titletext == TitleText.Learning) 
        {
            txtTitle = "Information";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "Информация";
            }
        }

        if (titletext == TitleText.Fishes)
        {
            txtTitle = "About Fish";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "О рыбе...";
            }
        }

        if (titletext == TitleText.Play) 
        {
            txtTitle = "Play";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "Играть";
            }

        }

        if (titletext == TitleText.Look)
        {
            txtTitle = "Change...";
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                txtTitle = "Поменять...";
            }
        }
    }

    /// <summary>
    /// Chooses the caption Translate picks; None leaves the title empty.
    /// </summary>
    public enum TitleText
    {
        None,
        Store,
        Options,
        Learning,
        Fishes,
        Play,
        Look
    }
}
