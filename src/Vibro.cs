/*
 * Fetches the Android vibrator service in Awake and keeps it in a static field, so Vibrate works
 * only after some instance has woken.
 */
using UnityEngine;

public class Vibro : MonoBehaviour
{
	static AndroidJavaObject vibrator;
	
	void Awake ()
	{
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		vibrator = currentActivity.Call<AndroidJavaObject>("getSystemService", "vibrator");
	}
	
	void _Dummy ()
	{
		Handheld.Vibrate();
	}
	
	/// <summary>
	/// time is passed to the Android vibrate call, which takes milliseconds.
	/// </summary>
	public static void Vibrate (long time)
	{
		vibrator.Call("vibrate", time);
	}
}
