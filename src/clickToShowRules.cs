/// <summary>
/// On click, applies two layout rules to the AdmobVNTIS banner, ALIGN_PARENT_LEFT and
/// CENTER_VERTICAL, with an explicit count of 2.
/// </summary>
public class clickToShowRules : UnityEngine.MonoBehaviour
{
    AdmobVNTIS banner;
    private void Start()
    {
        banner = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
    }

    private void OnMouseDown()
    {
        banner.setRules( new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL},2);
    }
}
