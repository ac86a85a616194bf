using UnityEngine;

// The ad SDK calls onVideoWatched here when a video ad has been watched.
public class AdVedioCallBack : MonoBehaviour
{
	private static AdVedioCallBack instance;
	
	public bool isReward;
	
	public static AdVedioCallBack Instance
	{
		get
		{
			if(instance == null)
			{
				GameObject obj = new GameObject("AdVedioCallBack");
				DontDestroyOnLoad(obj);
				instance = obj.AddComponent<AdVedioCallBack>();
			}
			return instance;
		}
	}
	
	public void onVideoWatched()
	{
		if(isReward)
		{
			isReward = false;
			Platform.VideoCallback();
		}
	}
}
