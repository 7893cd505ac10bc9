/*
 * Rotates and scales this background to follow the menu rect's orientation, redoing the fit
 * whenever Update sees the rect's size differ from the cached width and height.
 */
using UnityEngine;

public class FixBackGroundOrientation : MonoBehaviour 
{
	float lastWidth, lastHeight;

	// Use this for initialization
	void Start () 
	{
		FixRotation();
	}
	
	// Update is called once per frame
	void Update () 
	{
		Rect rect = Menus.instance.transform.GetAsRectTransform().rect;
		if (lastWidth != rect.width || lastHeight != rect.height)
		{
			FixRotation();
		}
	}

	void FixRotation()
	{
		lastWidth = Menus.instance.transform.GetAsRectTransform().rect.width;
		lastHeight = Menus.instance.transform.GetAsRectTransform().rect.height;
		
		// Landscape turns the background 90 degrees and scales by width, so a width of 2560 gives
		// scale 2; portrait scales by height instead.
		if (lastWidth > lastHeight)
		{
			var scale = lastWidth  / 1280;
			transform.localEulerAngles = new Vector3(0,0,90);
			transform.localScale = Vector3.one * scale;
		}
		else
		{
			var scale = lastHeight  / 1280;
			transform.localEulerAngles = new Vector3(0,0,0);
			transform.localScale = Vector3.one * scale;
		}
	}
}
