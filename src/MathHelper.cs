/*
 * Returns a new vector with y or z replaced, or with z shifted by an offset.
 */
using UnityEngine;

public class MathHelper
{
	public static Vector3 setY(Vector3 v, float y)
	{
		return new Vector3(v.x, y, v.z);
	}
	
	public static Vector3 setZ(Vector3 v, float z)
	{
		return new Vector3(v.x, v.y, z);
	}
	
	public static Vector3 setOffestZ(Vector3 v, float offset)
	{
		return new Vector3(v.x, v.y, v.z + offset);
	}
}
