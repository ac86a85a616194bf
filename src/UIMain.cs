using UnityEngine;

public class UIMain : MonoBehaviour
{
	void Awake()
	{
		Instance<UIMain>.instance = this;
	}
	
	public void OnIAPSuccess()
	{
		GameData.save();
	}
	
	// the full-screen ad covered the banner: show it again
	public void onFullScreenClosed()
	{
		Platform.showFeatureView();
	}
}
