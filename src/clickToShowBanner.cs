/// <summary>
/// On click, shows the AdmobVNTIS banner and sets this object's GUIText to 30% of screen width and
/// height.
/// </summary>
public class clickToShowBanner : UnityEngine.MonoBehaviour
{
    AdmobVNTIS banner;
    private void Start()
    {
        banner = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
		
	}

    private void OnMouseDown()
    {
        banner.showBanner();
        this.guiText.text = 0.3 * UnityEngine.Screen.width + " " + 0.3 * UnityEngine.Screen.height;
    }
}
