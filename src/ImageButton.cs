/*
 * Draws a textured IMGUI button, plays the Bubble sound on click and sets IS_CLICK, which the
 * owning screen reads and resets.
 */
using UnityEngine;

public class ImageButton : MonoBehaviour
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
    public bool IS_CLICK;


	void Start ()
    {
        blop = GameObject.Find("Bubble").audio;

        style.normal.background = ImageNormal;
        style.active.background = ImageActive;

        // A Width of 0 makes the button square.
        if (Width == 0)
        {
            Width = Height;
        }
    
        // Only CenterX uses screen width; the size uses screen height, so the shape holds on any
        // aspect ratio.
        rect = new Rect(Screen.width * CenterX - Screen.height * Width * 0.5f, Screen.height * CenterY - Screen.height * Height * 0.5f, Screen.height * Width, Screen.height * Height);
	}
	
    void Update()
    {
        
    }

	void OnGUI()
    {
        if (GUI.Button(rect, string.Empty, style))
        {
            IS_CLICK = true;
            blop.Play();
        }
    }
}
