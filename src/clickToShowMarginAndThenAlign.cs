/// <summary>
/// On click, sets the banner's margins to 0.1 and 0, then applies one ALIGN_PARENT_BOTTOM rule,
/// passing the array with its length.
/// </summary>
public class clickToShowMarginAndThenAlign : UnityEngine.MonoBehaviour
{
    AdmobVNTIS banner;
    private void Start()
    {
        banner = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");

    }

    private void OnMouseDown()
    {
        banner.setMargins(0.1f, 0f);
        AdmobVNTIS.Rules[] arr = new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM}; 
		banner.setRules(arr,arr.Length);
    }
}
