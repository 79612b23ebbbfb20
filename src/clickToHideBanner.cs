public class clickToHideBanner : UnityEngine.MonoBehaviour
{
    AdmobVNTIS x;
    private void Start()
    {
        // Found by object name once at start; if that object is missing, this line throws.
        x = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
    }

    private void OnMouseDown()
    {
        x.hideBanner();
    }
}
