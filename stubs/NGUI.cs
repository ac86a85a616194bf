// Stand-in for the NGUI widget kit, which is not on this machine: the widgets that the scripts use, holding the
// size, text and texture that they set.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public int width;
	public int height;
	
	public void SetDimensions(int w, int h)
	{
		width = w;
		height = h;
	}
}

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}
