/*
 * Drives the rewarded-video button: it shows whether the next reward is 1 gem or 100 coins, starts
 * the ad on click, and opens the paired ADReward panel. Platform raises the static isShowADReward
 * flag when the ad ends, and Update polls and clears it each frame, then tells ADReward which
 * reward to show.
 */
using UnityEngine;

public class ADButton : MonoBehaviour
{
	public Texture textureAvailable;
	
	public Texture textureUnAvailable;
	
	public UITexture textureBg;
	
	public UISprite spriteCoin;
	public UISprite spriteGem;
	
	public UILabel labelCount;
	
	public ADReward adReward;
	
	public bool isGem;
	
	void OnEnable()
	{
		// Gems are offered while fewer than six ad rewards have been counted, and coins from then
		// on.
		if(GameData.ADGemCount < 6)
		{
			changeToGem();
		}else
		{
			changeToCoin();
		}
		
		if(Platform.IsLowSDK())
		{
			gameObject.SetActiveRecursively(false);
		}
		
		adReward.transform.parent.gameObject.SetActiveRecursively(false);
	}
	
	
	
	void Update()
	{
		if(Platform.isAdReadyToDisplay())
		{
			textureBg.mainTexture = textureAvailable;
		}else
		{
			textureBg.mainTexture = textureUnAvailable;
		}	
			
		if(Platform.isShowADReward)
		{
			Platform.isShowADReward = false;
			adReward.transform.parent.gameObject.SetActiveRecursively(true);
			if(isGem)
			{
				adReward.changeToGem();
			}else
			{
				adReward.changeToCoin();
			}
		}
	}
	
	void OnClick()
	{
		if(!GameData.IsFinishTutorial)
		{
			return;
		}
		
		if(!Platform.isAdReadyToDisplay())
		{
			//not ready
			return;
		}
		
		Platform.displayAd();
	}
	
	public void changeToCoin()
	{
		labelCount.text = "+100";
		spriteGem.gameObject.SetActiveRecursively(false);
		spriteCoin.gameObject.SetActiveRecursively(true);
		
		isGem = false;
	}
	
	public void changeToGem()
	{
		// At 10000 or more counted rewards, the current display and isGem are left unchanged.
		if(GameData.ADGemCount >= 10000)
		{
			return;
		}
		
		labelCount.text = "+1";
		spriteGem.gameObject.SetActiveRecursively(true);
		spriteCoin.gameObject.SetActiveRecursively(false);
		
		isGem = true;
	}
}
