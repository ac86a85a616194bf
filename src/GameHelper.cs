using System;

public class GameHelper
{
	public static int getUserHaveTeamCount()
	{
		int count = 0;
		for(int i=0;i<GameData.IsHaveTeam.Length;i++)
		{
			if(GameData.IsHaveTeam[i])
			{
				count++;
			}
		}
		return count;
	}
	
	// a new day when the date has changed since the last one, which it then keeps
	public static bool isNextDay_TimeBonus()
	{
		int today = DateTime.Today.Year * 10000 + DateTime.Today.Month * 100 + DateTime.Today.Day;
		if(GameData.dayOfTimeBonus == today)
		{
			return false;
		}
		GameData.dayOfTimeBonus = today;
		return true;
	}
}
