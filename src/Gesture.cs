/*
 * Turns one press, drag and release of the mouse or first touch into a single gesture. The gesture
 * is held in a static field until GetGeste takes it. Update records the start point on press and
 * tracks the latest point while held. On release it classifies the stroke and clears its state.
 */
using UnityEngine;

public class Gesture : MonoBehaviour 
{
	public enum Geste
	{
		None,
		Tap,
		UpMove,
		DownMove,
		RightMove,
		LeftMove
	}

	private static Geste geste = Geste.None;

	bool isTouched = false;
	Vector2 firstTouch = Vector2.zero;
	Vector2 lastTouch = Vector2.zero;

	void Start () 
	{
	
	}
	
	void Update () 
	{
		if(!isTouched)
		{
			if(Input.GetMouseButton(0))
			{
				firstTouch = Input.mousePosition;
				isTouched = true;
			}
			if(Input.touches.Length > 0)
			{
				firstTouch = Input.touches[0].position;
				isTouched = true;
			}
		}
		
		if(isTouched)
		{
			if(Input.GetMouseButton(0))
			{
				lastTouch = Input.mousePosition;
			}
			if(Input.touches.Length > 0)
			{
				lastTouch = Input.touches[0].position;
			}
			if(Input.touches.Length == 0 && !Input.GetMouseButton(0))
			{
				// A stroke counts as a swipe past 1/20 of the screen on either axis, e.g. 96 px
				// across or 54 px up on 1920x1080. The larger displacement picks the direction.
				if(Mathf.Abs(firstTouch.x - lastTouch.x) > Screen.width / 20 || Mathf.Abs(firstTouch.y - lastTouch.y) > Screen.height / 20f)
				{
					if(Mathf.Abs(firstTouch.x - lastTouch.x) > Mathf.Abs(firstTouch.y - lastTouch.y))
					{
						if(firstTouch.x > lastTouch.x) geste = Geste.LeftMove;
						else geste = Geste.RightMove;
					}
					else
					{
						if(firstTouch.y > lastTouch.y) geste = Geste.DownMove;
						else geste = Geste.UpMove;
					}
				}
				else
				{
					geste = Geste.Tap;
				}
				
				isTouched = false;
				firstTouch = Vector2.zero;
				lastTouch = Vector2.zero;
			}
		}
	}

	/// <summary>
	/// Reading consumes the gesture, so each one reaches only one caller.
	/// </summary>
	public static Geste GetGeste()
	{
		if(geste != Geste.None)
		{
			Geste gest = geste;
			geste = Geste.None;
			return gest;
		}
		geste = Geste.None;
		return Geste.None;
	}
}
