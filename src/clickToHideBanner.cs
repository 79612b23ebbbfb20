/// <summary>
/// Hides the AdmobVNTIS banner, found by object name in Start, when this object is clicked.
/// </summary>
public class clickToHideBanner : UnityEngine.MonoBehaviour
{
    AdmobVNTIS banner;
    private void Start()
    {
        banner = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
    }

    private void OnMouseDown()
    {
        banner.hideBanner();
    }
}
