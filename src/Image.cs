/*
 * At start, stretches a GUITexture according to its tag: HeightConst scales x by height/width and
 * WidthConst scales y by width/height, so x is multiplied by 0.5625 at 1920x1080.
 */
using UnityEngine;

public class Image : MonoBehaviour 
{
	void Start () 
	{
		if(transform.tag == "HeightConst") guiTexture.transform.localScale = new Vector3(guiTexture.transform.localScale.x * Screen.height / Screen.width, guiTexture.transform.localScale.y, 1);
		if(transform.tag == "WidthConst") guiTexture.transform.localScale = new Vector3(guiTexture.transform.localScale.x, guiTexture.transform.localScale.y * Screen.width / Screen.height, 1);
	}
}
