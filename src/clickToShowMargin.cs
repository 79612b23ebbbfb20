/// <summary>
/// On click, sets the AdmobVNTIS banner's margins to 0.3 and 0.3 through setMargins.
/// </summary>
public class clickToShowMargin : UnityEngine.MonoBehaviour
{
    AdmobVNTIS banner;
    private void Start()
    {
        banner = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");

    }

    private void OnMouseDown()
    {
        banner.setMargins(0.3f,0.3f);
    }
}
