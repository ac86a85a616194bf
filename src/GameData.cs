/*
 * Keeps the player's progress in static fields and copies it to and from PlayerPrefs. save writes
 * each field under its own name, with bools as 1 or 0, and then flushes. load reads the fields
 * back and falls back to the defaults when a key is absent.
 */
using UnityEngine;

public class GameData
{
	public static int ADGemCount;
	public static bool IsFinishTutorial;
	public static bool IsFlurryAllTeam;
	public static bool IsAddLimitedSuccess;
	/// <summary>
	/// Sized by Global.TeamCount, the same count that the save and load loops use, so every slot
	/// has its own key.
	/// </summary>
	public static int[] CardsCount = new int[Global.TeamCount];
	public static int AdvancePackageCount;
	public static int indexOfTimeBonus;
	public static int dayOfTimeBonus;
	public static bool isNotificationOn = true;
	public static int indexOfLoadingTips;
	public static int CoinCount;
	public static int GemCount;
	public static bool[] IsHaveTeam = new bool[Global.TeamCount];
	
	public static void save()
	{
		PlayerPrefs.SetInt("ADGemCount", ADGemCount);
		PlayerPrefs.SetInt("IsFinishTutorial", IsFinishTutorial ? 1 : 0);
		PlayerPrefs.SetInt("IsFlurryAllTeam", IsFlurryAllTeam ? 1 : 0);
		PlayerPrefs.SetInt("IsAddLimitedSuccess", IsAddLimitedSuccess ? 1 : 0);
		PlayerPrefs.SetInt("AdvancePackageCount", AdvancePackageCount);
		PlayerPrefs.SetInt("indexOfTimeBonus", indexOfTimeBonus);
		PlayerPrefs.SetInt("dayOfTimeBonus", dayOfTimeBonus);
		PlayerPrefs.SetInt("isNotificationOn", isNotificationOn ? 1 : 0);
		PlayerPrefs.SetInt("indexOfLoadingTips", indexOfLoadingTips);
		PlayerPrefs.SetInt("CoinCount", CoinCount);
		PlayerPrefs.SetInt("GemCount", GemCount);
		// Each team gets numbered keys; team 3, for example, is stored as CardsCount3 and
		// IsHaveTeam3.
		for(int i=0;i<Global.TeamCount;i++)
		{
			PlayerPrefs.SetInt("CardsCount" + i, CardsCount[i]);
			PlayerPrefs.SetInt("IsHaveTeam" + i, IsHaveTeam[i] ? 1 : 0);
		}
		PlayerPrefs.Save();
	}
	
	public static void load()
	{
		ADGemCount = PlayerPrefs.GetInt("ADGemCount", 0);
		// Only a stored 1 reads as true; any other number gives false.
		IsFinishTutorial = PlayerPrefs.GetInt("IsFinishTutorial", 0) == 1;
		IsFlurryAllTeam = PlayerPrefs.GetInt("IsFlurryAllTeam", 0) == 1;
		IsAddLimitedSuccess = PlayerPrefs.GetInt("IsAddLimitedSuccess", 0) == 1;
		AdvancePackageCount = PlayerPrefs.GetInt("AdvancePackageCount", 0);
		indexOfTimeBonus = PlayerPrefs.GetInt("indexOfTimeBonus", 0);
		dayOfTimeBonus = PlayerPrefs.GetInt("dayOfTimeBonus", 0);
		// Defaults to 1, so a save without the key keeps notifications on, as the field's initial
		// value does.
		isNotificationOn = PlayerPrefs.GetInt("isNotificationOn", 1) == 1;
		indexOfLoadingTips = PlayerPrefs.GetInt("indexOfLoadingTips", 0);
		CoinCount = PlayerPrefs.GetInt("CoinCount", 0);
		GemCount = PlayerPrefs.GetInt("GemCount", 0);
		for(int i=0;i<Global.TeamCount;i++)
		{
			CardsCount[i] = PlayerPrefs.GetInt("CardsCount" + i, 0);
			IsHaveTeam[i] = PlayerPrefs.GetInt("IsHaveTeam" + i, 0) == 1;
		}
	}
}
