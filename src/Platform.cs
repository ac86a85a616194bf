/*
 * Persistent singleton that connects the game to the Android activity and the ad library. Awake
 * keeps the first instance across scene loads, loads the static tables and runs init, which opens
 * the Java bridge and applies one-time and daily state changes. Most static methods call a Java
 * method on the activity and fall back to false, 0, -1 or nothing off Android. Instance methods
 * such as onPurcaseSuccess and onAdClosed pass results on to the shop, the main menu or ADButton
 * through static flags and Instance<T>.
 */
using UnityEngine;


using System.Security.Cryptography;
using System;

public class Platform : MonoBehaviour
{
    /// <summary>
    /// The surviving instance; OnDestroy clears it only when it is this one.
    /// </summary>
    private static Platform instance;

    public static AndroidJavaClass jc;
    /// <summary>
    /// Set only on Android, by init; every bridge call checks it for null first.
    /// </summary>
    public static AndroidJavaObject currentActivity;

    /// <summary>
    /// Real-time stamp taken once, when init first runs.
    /// </summary>
    public static float timeBonusTime;

    /// <summary>
    /// Read by Loading, where it decides both whether to wait for the native timer and whether the
    /// native loading view is hidden.
    /// </summary>
    public static bool isFeatureViewShowed = false;

    private static bool isInit = false;

    /// <summary>
    /// Parallel price tiers: a match at index i is reported to the shop as i for SKU_ID and as i +
    /// 6 for HYPER_ID.
    /// </summary>
    static string[] SKU_ID = new string[] { "sku_199", "sku_499", "sku_999", "sku_1999", "sku_4999", "sku_9999" };
    static string[] HYPER_ID = new string[] { "hyper_199", "hyper_499", "hyper_999", "hyper_1999", "hyper_4999", "hyper_9999" };

    /// <summary>
    /// Only index 0 is ever checked, inside the purchase loop.
    /// </summary>
    static string[] OFFER_ID = new string[] { "offer_499" };

    /// <summary>
    /// Raised by onAdClosed or VideoCallback; ADButton.Update opens the reward panel and clears the
    /// flag.
    /// </summary>
    public static bool isShowADReward;

    #region MonoBehaviour objects // { //

    /// <summary>
    /// Later instances are destroyed and return before any loading runs, and LoadDataInResource and
    /// init also have their own once-only flags.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);

		Debug.Log("+++ platform awake");
		
		// Shows a full-screen ad once, when the first instance wakes.
		Adunion4Unity.Instance.ShowFullScreenAd("10");
        }
        else
        {
            Destroy(gameObject);
            return;
        }

        // Tables and GameData load before init, which reads GameData flags and team counts.
        LoadData.LoadDataInResource();
        init();
    }

    void OnDestroy()
    {
        if (this == instance)
        {
            instance = null;
        }
    }

    #endregion

    void OnApplicationFocus()
    {
        // Saves GameData on every focus change Unity reports.
        GameData.save();
    }

    #region public stuff // { //

    public static void init()
    {
        // Runs once per process.
        if (isInit) return;
		
		
        isInit = true;

        timeBonusTime = Time.realtimeSinceStartup;

        // The bridge must exist before the checks below, because the card, package and
        // notification calls do nothing or return 0 without it; off Android the limited-offer
        // grant therefore never happens.
        if (currentActivity == null && Application.platform == RuntimePlatform.Android)
        {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }


        //每次进来刷新一次全队数量
        if (GameHelper.getUserHaveTeamCount() == 32 && !GameData.IsFlurryAllTeam)
        {
            GameData.IsFlurryAllTeam = true;
            flurryEventUnlockAllTeam();
        }

        //添加限时优惠到奖励
        if (!GameData.IsAddLimitedSuccess && getCardCount() > 0 && getPackageCount() > 0)
        {
            GameData.CardsCount[7] += getCardCount();
            GameData.AdvancePackageCount += getPackageCount();
            GameData.IsAddLimitedSuccess = true;

            // UIMain is notified only while scene index 1 is loaded.
            if (Application.loadedLevel == 1)
            {
                Instance<UIMain>.instance.OnIAPSuccess();
            }

        }

        //刷新时间奖励，只刷新日期
        if (GameHelper.isNextDay_TimeBonus())
        {
            // On a new day, indexOfTimeBonus is reset to 0.
            GameData.indexOfTimeBonus = 0;
        }

        //设置精力恢复通知
        if (GameData.isNotificationOn)
        {
            // Notification ids 1 and 2 take the first two strings of Global.str_notification.
            setNotification(1, Global.str_notification[0]);
            setNotification(2, Global.str_notification[1]);
        }
    }

    public static long GetTimeLeft()
    {
        if (currentActivity != null)
        {
            // The Java method name differs from the C# name; off Android this returns -1, which
            // Loading treats as no time left.
            return currentActivity.Call<long>("internalGetTimeLeft");
        }
        else
        {
            return -1;
        }
    }

    public static void hideFakeLoading()
    {
        if (currentActivity != null)
        {
            // Called by Loading right after the async scene load starts.
            currentActivity.Call("hideFakeLoading");
        }
    }

    public static void showFeatureView()
    {
        Debug.Log("+++ show bannner");
        
        Adunion4Unity.Instance.ShowBanner("8");
    }

    public static void closeFeatureView()
    {
    	Debug.Log("+++ close banner");
    	
        Adunion4Unity.Instance.CloseBanner();
    }

    public static void showFullScreen(bool exit)
	{
		return;
    }

    public static void closeFullScreen()
    {
        return;
    }

    public static bool isFullScreenShowing()
    {
        return false;
    }

    public static bool isFullScreenReady()
    {
        return true;
    }

    public static void rate()
    {
    }

    public static void moreGame()
    {
    	Adunion4Unity.Instance.MoreGame();
    }

    public void onFullScreenSmallClosed()
    {
        // Forwards to UIMain only while scene index 1 is loaded.
        if (Application.loadedLevel == 1)
        {
            Instance<UIMain>.instance.onFullScreenClosed();
        }
    }

    /// <summary>
    /// Returns false off Android, so callers see no network there.
    /// </summary>
    public static bool isNetworkAccess()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("isNetworkAccess");
        }
        else
        {
            return false;
        }
    }

    public static bool isNextDayBonus()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("isNextDayBonus");
        }
        else
        {
            return false;
        }
    }

    public static bool isNewMonth()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("isNewMonth");
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// init calls this with ids 1 and 2; it has no effect off Android.
    /// </summary>
    public static void setNotification(int id, string message)
    {
        if (currentActivity != null)
        {
            currentActivity.Call("SetNotification", id, message);
        }
    }

    //internal
    public void onPurcaseSuccess(string purchaseSku)
    {

        // Walks the six tiers in order. At i = 0 the single offer id is tried first, then at each
        // i the SKU id and the HYPER id. The first match handles the purchase and returns, and an
        // unknown id falls through without effect. For example, "hyper_999" matches HYPER_ID[2],
        // calls setAdFree and, in scene 7, calls UIShop.OnIAPSuccess(8).
        for (int i = 0; i < SKU_ID.Length; i++)
        {
            // The i < 1 test keeps the index inside OFFER_ID, which has one entry.
            if (i < 1 && purchaseSku.Equals(OFFER_ID[i]))
            {
                //添加限时优惠到奖励
                if (!GameData.IsAddLimitedSuccess && getCardCount() > 0 && getPackageCount() > 0)
                {
                    GameData.CardsCount[7] += getCardCount();
                    GameData.AdvancePackageCount += getPackageCount();
                    GameData.IsAddLimitedSuccess = true;

                    if (Application.loadedLevel == 1)
                    {
                        Instance<UIMain>.instance.OnIAPSuccess();
                    }

                }
                return;
            }
            else if (purchaseSku.Equals(SKU_ID[i]))
            {
                // The lowest tier, index 0, does not call setAdFree.
                if (i != 0)
                {
                    setAdFree();
                }
                // UIShop is notified only while scene index 7 is loaded.
                if (Application.loadedLevel == 7)
                {
                    Instance<UIShop>.instance.OnIAPSuccess(i);
                }
                return;
            }
            else if (purchaseSku.Equals(HYPER_ID[i]))
            {
                if (i != 0)
                {
                    setAdFree();
                }
                if (Application.loadedLevel == 7)
                {
                    Instance<UIShop>.instance.OnIAPSuccess(i + 6);
                }
                return;
            }
        }
    }

    public static bool callBilling(int id)
    {
		return false;
    }

    public static bool getIsAdFree()
    {
        return false;
    }

    public static void setAdFree()
    {
        // Removes the banner through the ad library.
        closeFeatureView();
        closeFullScreen();
    }

    /// <summary>
    /// Reads the native side's coin count, which is 0 off Android.
    /// </summary>
    public static int getCoinCount()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("getCoinCount");
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Passes the amount to the native side; it has no effect off Android.
    /// </summary>
    public static void addCoinCount(int count)
    {
        if (currentActivity != null)
        {
            currentActivity.Call("addCoinCount", count);
        }
    }

    public static int getGemCount()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("getGemCount");
        }
        else
        {
            return 0;
        }
    }

    public static void addGemCount(int count)
    {
        if (currentActivity != null)
        {
            currentActivity.Call("addGemCount", count);
        }
    }

    /// <summary>
    /// getCardCount and getPackageCount feed the limited-offer grant in init and onPurcaseSuccess.
    /// </summary>
    public static int getCardCount()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("getCardCount");
        }
        else
        {
            return 0;
        }
    }

    public static int getPackageCount()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<int>("getPackageCount");
        }
        else
        {
            return 0;
        }
    }

    public static void flurryEventUnlockAllTeam()
    {
        return;
    }

    public static void flurryEventHighestLevel(int level)
    {
        return;
    }

    public static void flurryEventHighestLevelTeam(int index)
    {
        return;
    }

    public static void flurryEventCoachUpgrade(int isGem)
    {
        return;
    }

    public static void flurryEventUnlockAction(int index)
    {
        return;
    }

    public static void flurryEventUnlockClothe(int index)
    {
        return;
    }

    public static void flurryEventUnlockBall(int index)
    {
        return;
    }

    public static void flurryEventBuyCard(int index)
    {
        return;
    }

    public static void flurryEventIAP(int index)
    {
        return;
    }

    public static void flurryEventBuyPhysical(int index)
    {
        return;
    }

    public static void flurryEventQuickPlayStart()
    {
        return;
    }

    public static void flurryEventQuickPlayResult(int isLose)
    {
        return;
    }

    public static void flurryEventLeaguePlayStart(int index)
    {
        return;
    }

    public static void flurryEventLeaguePlayResult(int isLose)
    {
        return;
    }

    public static void flurryEventUnlockLeague(int index)
    {
        return;
    }

    public static void flurryEventPlayLeagueCount(int index)
    {
        return;
    }

    public static void flurryEventFinishLeagueCount(int index)
    {
        return;
    }
    
    
    public static void flurryEventWinLeagueCount(int index)
    {
        return;
    }

    public static void flurryEventDailyBonus(int index)
    {
        return;
    }

    public static void flurryEventTimeBonus(int index)
    {
        return;
    }

    public static void flurryEventAchievementWin(int index)
    {
        return;
    }

    public static void flurryEventAchievementOpenPackages(int index)
    {
        return;
    }

    public static void flurryEventAchievementCoachMax(int index)
    {
        return;
    }

    public static void flurryBuyPackage_Normal()
    {
        return;
    }

    public static void flurryBuyPackage_Advance()
    {
        return;
    }

    public static void flurryBuyTicket()
    {
        return;
    }

    public static void flurryCostGemUnlockMode()
    {
        return;
    }

    public static void flurryTutorial(int index)
    {
        return;
    }

    public static void flurryFirstBuyNormalPackage()
    {
        return;
    }


    public static void flurryFirstBuyAdvancePackage()
    {
        return;
    }

    public static void flurryOpenPackageCount(int index)
    {
        return;
    }

    public static void flurryLevel_Enter(int index)
    {
        return;
    }

    public static void flurryLevel_Win(int index)
    {
        return;
    }

    public static void flurryLevel_Lose(int index)
    {
        return;
    }

    public static bool IsEnterRealGame()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("IsEnterRealGame");
        }
        else
        {
            return false;
        }
    }

    public static bool IsShowedRate()
    {
        return true;
    }

    public static void setEnterRealGame()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("setEnterRealGame");
        }
    }

    public static void setShowedRate()
    {
        if (currentActivity != null)
        {
            currentActivity.Call("setShowedRate");
        }
    }

    /// <summary>
    /// Returns false off Android, so ADButton stays visible in the editor and on other platforms.
    /// </summary>
    public static bool IsLowSDK()
    {
        if (currentActivity != null)
        {
            return currentActivity.Call<bool>("IsLowSDK");
        }
        else
        {
            return false;
        }
    }

    public static bool isAdReadyToDisplay()
    {
        return true;
    }

    public static void displayAd()
    {
    	// Starts the video ad and marks AdVedioCallBack's isReward; the reward panel opens only
    	// once onAdClosed or VideoCallback later raises isShowADReward.
    	Adunion4Unity.Instance.ShowVideoAd("21");
    	AdVedioCallBack.Instance.isReward = true;
    }

    public void onAdClosed(string message)
    {
        // The message text is ignored; any close raises the flag for ADButton.
        isShowADReward = true;
    }
    
    public static void VideoCallback()
    {
    	// A static route to the same flag that onAdClosed sets.
    	Platform.isShowADReward = true;
    }

    #endregion

}
