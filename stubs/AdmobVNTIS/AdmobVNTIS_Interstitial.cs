// Stand-in for the ad plug-in's interstitial script: no ad service can be had here, so the call is
// logged.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
    public void showInterstitial()
    {
        Debug.Log("ad: showInterstitial");
    }
}
