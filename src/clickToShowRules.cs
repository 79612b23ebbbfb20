public class clickToShowRules : UnityEngine.MonoBehaviour
{
    AdmobVNTIS x;
    private void Start()
    {
        x = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
    }

    private void OnMouseDown()
    {
        // The count 2 must match the two rules in the array.
        x.setRules( new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL},2);
    }
}
