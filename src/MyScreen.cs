/*
 * init sets each scale from the screen's size and Global's design size.
 */
using UnityEngine;

public class MyScreen
{
	public static float scaleX = 1f;
	public static float scaleY = 1f;
	
	public static void init()
	{
		scaleX = Screen.width / Global.SCREEN_WIDTH;
		scaleY = Screen.height / Global.SCREEN_HEIGHT;
	}
}
