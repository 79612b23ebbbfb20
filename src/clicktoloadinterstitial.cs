/// <summary>
/// Shows the AdmobVNTIS_Interstitial ad, found by object name in Start, when this object is
/// clicked.
/// </summary>
public class clicktoloadinterstitial : UnityEngine.MonoBehaviour
{
    AdmobVNTIS_Interstitial interstitial;
    private void Start()
    {
        interstitial = (AdmobVNTIS_Interstitial)UnityEngine.GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
    }

    private void OnMouseDown()
    {
        interstitial.showInterstitial();
    }
}
