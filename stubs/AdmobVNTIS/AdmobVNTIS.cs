// Stand-in for the ad plug-in's banner script: no ad service can be had here, so each call is
// logged with what it was asked.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
    public enum Rules
    {
        ALIGN_PARENT_BOTTOM,
        ALIGN_PARENT_LEFT,
        CENTER_VERTICAL
    }

    public void showBanner()
    {
        Debug.Log("ad: showBanner");
    }

    public void hideBanner()
    {
        Debug.Log("ad: hideBanner");
    }

    public void setMargins(float left, float top)
    {
        Debug.Log("ad: setMargins " + left + " " + top);
    }

    public void setRules(Rules[] rules, int count)
    {
        Debug.Log("ad: setRules " + string.Join(" ", rules) + " (" + count + ")");
    }
}
