public class clickToShowBanner : UnityEngine.MonoBehaviour
{
    AdmobVNTIS x;
    private void Start()
    {
        x = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
		
	}

    private void OnMouseDown()
    {
        x.showBanner();
        // Shows 30% of screen width and height; for example, 1280x720 gives "384 216". This needs
        // a GUIText component.
        this.guiText.text = 0.3 * UnityEngine.Screen.width + " " + 0.3 * UnityEngine.Screen.height;
    }
}
