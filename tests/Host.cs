using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The first start, once a process as in the game, from the save of a player who has all 32 teams and took a time
// bonus yesterday; the example's builders do the rest of the engine's part.
static class Host
{
	public static Platform platform;
	public static string startLog;
	public static int indexOfTimeBonus;
	public static bool isFlurryAllTeam;
	
	static Host()
	{
		PlayerPrefs.DeleteAll();
		GameData.load();
		DateTime yesterday = DateTime.Today.AddDays(-1);
		GameData.dayOfTimeBonus = yesterday.Year * 10000 + yesterday.Month * 100 + yesterday.Day;
		GameData.indexOfTimeBonus = 3;
		for(int i=0;i<Global.TeamCount;i++)
		{
			GameData.IsHaveTeam[i] = true;
		}
		GameData.save();
		startLog = log(() => platform = Program.startUp());
		indexOfTimeBonus = GameData.indexOfTimeBonus;
		isFlurryAllTeam = GameData.IsFlurryAllTeam;
	}
	
	// What Debug.Log and Debug.LogError print while the action runs.
	public static string log(Action action)
	{
		TextWriter output = Console.Out;
		TextWriter error = Console.Error;
		StringWriter text = new StringWriter();
		Console.SetOut(text);
		Console.SetError(text);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(output);
			Console.SetError(error);
		}
		return text.ToString();
	}
	
	public static void loadScene(int level)
	{
		Application.LoadLevelAsync(level);
		MonoBehaviour.EndOfFrame();
	}
}
