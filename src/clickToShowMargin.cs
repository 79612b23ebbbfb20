public class clickToShowMargin : UnityEngine.MonoBehaviour
{
    AdmobVNTIS x;
    private void Start()
    {
        // Looked up once at start, so the ad object must already exist in the scene.
        x = (AdmobVNTIS)UnityEngine.GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");

    }

    private void OnMouseDown()
    {
        // Fixed fractions are sent, so every click repeats the same call.
        x.setMargins(0.3f,0.3f);
    }
}
