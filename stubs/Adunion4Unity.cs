// Stand-in for the Adunion4Unity ad SDK, an ad service that is not rebuilt here: it does no network and shows
// nothing, it logs what it is asked, and it reports a video ad as watched to the game's AdVedioCallBack on the
// next frame, after the call that asked for it has returned, as the SDK's own callback would arrive.
using System.Collections;
using UnityEngine;

public class Adunion4Unity
{
	public static Adunion4Unity Instance = new Adunion4Unity();
	
	public void ShowFullScreenAd(string id)
	{
		Debug.Log("Adunion4Unity: full-screen ad " + id);
	}
	
	public void ShowBanner(string id)
	{
		Debug.Log("Adunion4Unity: banner " + id + " shown");
	}
	
	public void CloseBanner()
	{
		Debug.Log("Adunion4Unity: banner closed");
	}
	
	public void MoreGame()
	{
		Debug.Log("Adunion4Unity: more games");
	}
	
	public void ShowVideoAd(string id)
	{
		Debug.Log("Adunion4Unity: video ad " + id);
		AdVedioCallBack.Instance.StartCoroutine(reportWatched());
	}
	
	IEnumerator reportWatched()
	{
		yield return null;
		AdVedioCallBack.Instance.onVideoWatched();
	}
}
