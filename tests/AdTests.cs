/*
 * xUnit tests that build the main menu and shop with Program's helpers, then drive the ad button,
 * ad SDK calls, purchases and the Android bridge, checking the captured log and GameData.
 * GameData, Platform's statics and the scene carry over between tests, so the helpers reset the
 * flags they rely on, and counts are checked as differences from a value read first.
 */
using UnityEngine;
using Xunit;

public class AdTests
{
	[Fact]
	public void WatchingAnAdOpensTheRewardPanelAndGivesTheGem()
	{
		int gems = GameData.GemCount;
		// With 5 ad gems the button offers "+1", a gem; the next test starts at 6, where it offers
		// "+100" coins.
		ADButton button = adButton(true, 5);
		GameObject panel = button.adReward.transform.parent.gameObject;
		Assert.Equal("+1", button.labelCount.text);
		Assert.False(panel.active);
		Program.frame(button.gameObject);
		Assert.Same(button.textureAvailable, button.textureBg.mainTexture);
		
		Assert.Contains("Adunion4Unity: video ad 21", Host.log(() => button.gameObject.SendMessage("OnClick")));
		// Right after the click the reward flag is still false; the panel is checked only after
		// the frames below.
		Assert.False(Platform.isShowADReward);
		frames(button);
		Assert.True(panel.active);
		Assert.Equal("+1", button.adReward.labelCount.text);
		
		button.adReward.gameObject.SendMessage("OnClick");
		Assert.False(panel.active);
		Assert.Equal(gems + 1, GameData.GemCount);
		// Collecting the gem raises ADGemCount from 5 to 6.
		Assert.Equal(6, GameData.ADGemCount);
	}
	
	[Fact]
	public void FromTheSixthAdGemTheButtonOffersCoinsAndIgnoresAClickBeforeTheTutorial()
	{
		int coins = GameData.CoinCount;
		ADButton button = adButton(false, 6);
		GameObject panel = button.adReward.transform.parent.gameObject;
		Assert.Equal("+100", button.labelCount.text);
		// The empty log shows that, before the tutorial, the click does not reach the ad SDK.
		Assert.Equal("", Host.log(() => button.gameObject.SendMessage("OnClick")));
		frames(button);
		Assert.False(panel.active);
		
		GameData.IsFinishTutorial = true;
		button.gameObject.SendMessage("OnClick");
		frames(button);
		Assert.Equal("+100", button.adReward.labelCount.text);
		button.adReward.gameObject.SendMessage("OnClick");
		Assert.Equal(coins + 100, GameData.CoinCount);
		Assert.Equal(7, GameData.ADGemCount);
	}
	
	// The main menu's coin group and ad button, for a save with the tutorial finished or not and some ad gems.
	static ADButton adButton(bool isFinishTutorial, int adGemCount)
	{
		// Platform.isShowADReward is static and the banner test leaves it true, so it is cleared
		// here.
		Platform.isShowADReward = false;
		GameData.IsFinishTutorial = isFinishTutorial;
		GameData.ADGemCount = adGemCount;
		Program.coinGroup();
		return Program.adButton();
	}
	
	// The frame whose end brings the ad SDK's answer, and the next one.
	static void frames(ADButton button)
	{
		Program.frame(button.gameObject);
		Program.frame(button.gameObject);
	}
	
	[Fact]
	public void BannerAndAdCallsReachTheAdSdk()
	{
		Host.loadScene(Global.sceneMainmenu);
		new GameObject("UIMain").AddComponent<UIMain>();
		Platform.isShowADReward = false;
		string log = Host.log(() =>
		{
			Platform.showFeatureView();
			Platform.closeFeatureView();
			Platform.moreGame();
			Host.platform.onAdClosed("closed");
			Host.platform.onFullScreenSmallClosed();
		});
		// Seven lines come from five calls in the main menu, and the banner comes back at the end;
		// the shop check below shows that onFullScreenSmallClosed logs nothing there.
		Assert.Equal(new[] { "+++ show bannner", "Adunion4Unity: banner 8 shown", "+++ close banner", "Adunion4Unity: banner closed",
			"Adunion4Unity: more games", "+++ show bannner", "Adunion4Unity: banner 8 shown" }, log.TrimEnd().Split('\n'));
		Assert.True(Platform.isShowADReward);
		
		Host.loadScene(Global.sceneShop);
		Assert.Equal("", Host.log(() => Host.platform.onFullScreenSmallClosed()));
	}
	
	[Fact]
	public void PurchasesGiveTheShopTierAndMakeTheGameAdFree()
	{
		int coins = shop();
		int gems = GameData.GemCount;
		// sku_499 gives coin tier 1 and closes the banner; hyper_199 gives gem tier 0 and logs
		// nothing.
		Assert.Contains("banner closed", Host.log(() => Host.platform.onPurcaseSuccess("sku_499")));
		Assert.Equal(coins + Global.shopreward_coin[1], GameData.CoinCount);
		Assert.Equal("", Host.log(() => Host.platform.onPurcaseSuccess("hyper_199")));
		Assert.Equal(gems + Global.shopreward_gem[0], GameData.GemCount);
		Assert.False(Platform.callBilling(0));
	}
	
	[Fact]
	public void EveryTierButTheFirstIsAdFreeAndOnlyTheShopGivesATier()
	{
		int coins = shop();
		int gems = GameData.GemCount;
		Assert.Equal("", Host.log(() => Host.platform.onPurcaseSuccess("sku_199")));
		Assert.Equal(coins + Global.shopreward_coin[0], GameData.CoinCount);
		Assert.Contains("banner closed", Host.log(() => Host.platform.onPurcaseSuccess("hyper_9999")));
		Assert.Equal(gems + Global.shopreward_gem[5], GameData.GemCount);
		
		coins = GameData.CoinCount;
		// These unknown and offer ids give nothing here and leave IsAddLimitedSuccess false.
		Assert.Equal("", Host.log(() => Host.platform.onPurcaseSuccess("sku_123")));
		Assert.Equal("", Host.log(() => Host.platform.onPurcaseSuccess("offer_499")));
		Assert.False(GameData.IsAddLimitedSuccess);
		Host.loadScene(Global.sceneMainmenu);
		// In the main menu a purchase still closes the banner but adds no coins, so only the shop
		// pays a tier.
		Assert.Contains("banner closed", Host.log(() => Host.platform.onPurcaseSuccess("sku_999")));
		Assert.Equal(coins, GameData.CoinCount);
		Assert.Equal(gems + Global.shopreward_gem[5], GameData.GemCount);
	}
	
	// The shop scene, with its coin group; gives the coins before a purchase.
	static int shop()
	{
		Assert.NotNull(Host.platform);
		GameData.IsAddLimitedSuccess = false;
		// The coin group and UIShop are made after the scene loads, and their Awake makes them the
		// live instances that purchases reach.
		Host.loadScene(Global.sceneShop);
		Program.coinGroup();
		new GameObject("UIShop").AddComponent<UIShop>();
		return GameData.CoinCount;
	}
	
	[Fact]
	public void OffAndroidTheBridgeGivesItsOwnAnswers()
	{
		Assert.NotNull(Host.platform);
		// Off Android the bridge answers with fixed values (no activity, -1, false and 0), and its
		// setters log nothing.
		Assert.Null(Platform.currentActivity);
		Assert.Equal(-1, Platform.GetTimeLeft());
		Assert.False(Platform.IsLowSDK() || Platform.isNetworkAccess() || Platform.isNextDayBonus() || Platform.isNewMonth() || Platform.IsEnterRealGame());
		Assert.Equal(0, Platform.getCoinCount() + Platform.getGemCount() + Platform.getCardCount() + Platform.getPackageCount());
		Assert.Equal("", Host.log(() =>
		{
			Platform.hideFakeLoading();
			Platform.setNotification(1, Global.str_notification[0]);
			Platform.addCoinCount(1);
			Platform.addGemCount(1);
			Platform.setEnterRealGame();
			Platform.setShowedRate();
		}));
	}
}
