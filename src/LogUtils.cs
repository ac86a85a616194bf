/*
 * Writes an error through Debug.LogError only when Global.isLog is set.
 */
using UnityEngine;

public class LogUtils
{
	public static void Error(string message)
	{
		if(Global.isLog)
		{
			Debug.LogError(message);
		}
	}
}
