/*
 * Checks start-up against the state that Host's static constructor prepares once. The test player
 * owns all 32 teams and has time-bonus index 3 saved with yesterday's date. The tests cover the
 * opening ad request, the single Platform, the tables read from resources, the GameData save and
 * load round trip, and the loading screen. Every test shares the same Platform and static
 * GameData, so the tests rely on running one after another.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void StartUpAsksForTheOpeningAdAndRunsInitOnce()
	{
		Assert.Contains("Adunion4Unity: full-screen ad 10", Host.startLog);
		// Host saved index 3, and start-up leaves 0.
		Assert.Equal(0, Host.indexOfTimeBonus);
		Assert.True(Host.isFlurryAllTeam);
		Host.loadScene(Global.sceneMainmenu);
		// Unity's overloaded == treats a destroyed object as null, so this shows the platform
		// survived the scene load.
		Assert.True(Host.platform != null);
	}
	
	[Fact]
	public void ASecondPlatformDestroysItselfAndADestroyedOneLeavesItsPlace()
	{
		Platform first = Host.platform;
		Platform second = null;
		string log = Host.log(() => second = Program.startUp());
		Assert.True(second == null);
		Assert.True(first != null);
		// An empty log shows that the duplicate start-up made no ad request.
		Assert.Equal("", log);
		
		UnityEngine.Object.Destroy(first.gameObject);
		// After the first platform is destroyed, start-up builds a new one and asks for the ad
		// again.
		log = Host.log(() => Host.platform = Program.startUp());
		Assert.True(Host.platform != null);
		Assert.Contains("full-screen ad 10", log);
	}
	
	[Fact]
	public void TheTablesAreReadFromTheResources()
	{
		Assert.NotNull(Host.platform);
		Assert.All(LoadData.teamDatas, team => Assert.NotNull(team));
		// The array is zero-based while data_number counts from 1, so index 38 holds team 39.
		TeamData last = LoadData.teamDatas[38];
		Assert.Equal(39, last.data_number);
		Assert.Equal("Nation 7", last.data_name);
		Assert.Equal("WORLD", last.data_location);
		Assert.Equal(68, last.data_point1);
		Assert.Equal(76, last.data_physical);
		Assert.Equal(new[] { 203, 206, 209, 212, 190 }, last.data_player_height);
		Assert.Equal(2, last.data_type);
		Assert.Equal(7, LoadData.levelTeams[39]);
		// levelDatas is two-dimensional, so row 39 is read column by column from 0 to 5.
		Assert.Equal(new[] { 3, 9, 6, 2, 0, 0 }, Enumerable.Range(0, 6).Select(i => LoadData.levelDatas[39, i]));
		Assert.Equal(0.83f, LoadData.AI_Offense[3][33]);
		Assert.Equal(0.40f, LoadData.AI_Control[0][0]);
		Assert.Equal(0.78f, LoadData.AI_Balance[3][33]);
		Assert.Equal(1, LoadData.numberTextureIndex[53]);
		Assert.Equal(0.3f, LoadData.numberOffsetX[53]);
		Assert.Equal(-0.3f, LoadData.numberMirrorOffsetX[53]);
	}
	
	[Fact]
	public void TheTablesReadTheSameWhereTheDecimalSeparatorIsAComma()
	{
		Assert.NotNull(Host.platform);
		CultureInfo culture = CultureInfo.CurrentCulture;
		// German culture uses a comma as the decimal separator. The private loaders are rerun
		// under it through reflection, and they must give the same floats as before.
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try
		{
			foreach(string loader in new[] { "loadAIData", "loadNumberLocation" })
			{
				typeof(LoadData).GetMethod(loader, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			}
		}
		finally
		{
			// The culture is restored in finally so that later tests parse normally even if a
			// loader throws.
			CultureInfo.CurrentCulture = culture;
		}
		Assert.Equal(0.83f, LoadData.AI_Offense[3][33]);
		Assert.Equal(-0.3f, LoadData.numberMirrorOffsetX[53]);
	}
	
	[Fact]
	public void SaveKeepsEveryValueAndAFirstStartGetsTheDefaults()
	{
		fill(1);
		GameData.save();
		string saved = values();
		// fill(2) gives every field a different value before load, so the equality proves load
		// restores each field from the save.
		fill(2);
		GameData.load();
		Assert.Equal(saved, values());
		
		PlayerPrefs.DeleteAll();
		// With no saved keys, load gives the first-start defaults.
		GameData.load();
		Assert.Equal(0, GameData.ADGemCount);
		Assert.False(GameData.IsFinishTutorial);
		Assert.True(GameData.isNotificationOn);
		Assert.Equal(0, GameData.CardsCount.Sum());
		Assert.DoesNotContain(true, GameData.IsHaveTeam);
	}
	
	// Every GameData field set to values that depend on n.
	static void fill(int n)
	{
		foreach(FieldInfo field in typeof(GameData).GetFields())
		{
			// n rises per field, so neighbouring fields differ. With fill(1), the first int field
			// gets 2 and the first bool field gets an odd-based value.
			n++;
			if(field.FieldType == typeof(int)) field.SetValue(null, n);
			if(field.FieldType == typeof(bool)) field.SetValue(null, n % 2 == 1);
			if(field.FieldType == typeof(int[])) field.SetValue(null, Enumerable.Range(n, Global.TeamCount).ToArray());
			if(field.FieldType == typeof(bool[])) field.SetValue(null, Enumerable.Range(n, Global.TeamCount).Select(i => i % 3 == 0).ToArray());
		}
	}
	
	static string values()
	{
		// Arrays are joined element by element, so the comparison is by content and not by
		// reference.
		return string.Join(";", typeof(GameData).GetFields().Select(field => field.GetValue(null) is Array array ? string.Join(",", array.Cast<object>()) : field.GetValue(null).ToString()));
	}
	
	[Fact]
	public void LoadingShowsTheNextTipAndLoadsTheMainMenu()
	{
		Host.loadScene(Global.sceneLoading);
		GameData.indexOfLoadingTips = 4;
		// Building the screen shows tip 4 and stores 5 for the next load.
		Loading loading = Program.loadingScreen();
		UISprite bar = loading.spriteLine;
		Assert.StartsWith("Slide up-down-up", loading.textTips.text);
		Assert.Equal(5, GameData.indexOfLoadingTips);
		Assert.Equal(0, bar.width);
		// Frames are capped at 100 so that a load that never finishes fails the assert instead of
		// hanging.
		for(int i=0;i<100 && Application.loadedLevel != Global.sceneMainmenu;i++)
		{
			Program.frame(loading.gameObject);
		}
		Assert.Equal(Global.sceneMainmenu, Application.loadedLevel);
		Assert.Equal(800, bar.width);
		Assert.Equal(3, bar.height);
		// The loading object is destroyed with its scene, so Unity's == reports it as null.
		Assert.True(loading == null);
	}
	
	[Fact]
	public void TheTipWrapsAfterTheLast()
	{
		// Tip 50 is shown and the stored index wraps to 0 instead of 51.
		GameData.indexOfLoadingTips = 50;
		Loading loading = Program.loadingScreen();
		Assert.StartsWith("More logged in days", loading.textTips.text);
		Assert.Equal(0, GameData.indexOfLoadingTips);
	}
}
