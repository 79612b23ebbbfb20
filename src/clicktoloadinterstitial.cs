public class clicktoloadinterstitial : UnityEngine.MonoBehaviour
{
    AdmobVNTIS_Interstitial x;
    private void Start()
    {
        // The interstitial object must exist by Start, or this lookup throws.
        x = (AdmobVNTIS_Interstitial)UnityEngine.GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
    }

    private void OnMouseDown()
    {
        x.showInterstitial();
    }
}
