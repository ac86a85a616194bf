/*
 * Loads the game's static tables from CSV text assets under Resources into public static arrays
 * that the rest of the game reads directly. LoadDataInResource runs each loader once, after
 * MyScreen.init and before GameData.load. Each loader splits the text on newlines, falling back to
 * carriage returns when there are none, skips the header row and parses comma-separated fields.
 * Array sizes cap the row counts, and a malformed field or a row with too few columns throws.
 */
using System.Globalization;
using UnityEngine;


public class LoadData
{
	/// <summary>
	/// Set before loading starts, so an exception partway through is not retried on a later call.
	/// </summary>
	private static bool isLoaded = false;
	
	/// <summary>
	/// One slot per data row of Team; a file with more than 39 data rows throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static TeamData[] teamDatas = new TeamData[39];
	
	public static int[] numberTextureIndex = new int[54]; 
	public static float[] numberOffsetX = new float[54];
	public static float[] numberOffsetY = new float[54];
	public static float[] numberMirrorOffsetX = new float[54];
	public static float[] numberMirrorOffsetY = new float[54];
	
	/// <summary>
	/// Indexed [column][row]: four value columns by 34 rows, transposed from the file layout.
	/// </summary>
	public static float[][] AI_Offense = new float[4][];
	public static float[][] AI_Control = new float[4][];
	public static float[][] AI_Balance = new float[4][];
	
	/// <summary>
	/// Row i of Level: levelTeams[i] holds column 0 and levelDatas[i,0..5] hold columns 1 to 6,
	/// with at most 40 rows.
	/// </summary>
	public static int[,] levelDatas = new int[40, 6];
	public static int[] levelTeams = new int[40];
	
	
	public static void LoadDataInResource()
	{
		if(isLoaded) return;
		
		isLoaded = true;
		
		MyScreen.init();
		load_Teamdata();
		loadAIData();
		load_Leveldata();
		loadNumberLocation();
		GameData.load();
	}
	
	private static void load_Teamdata() //载入数据表
	{
		TextAsset mydata = (TextAsset) Resources.Load("Team",typeof(TextAsset));  
		
		// Splits on '\n' first; a single piece means the text has no newline, so it retries with
		// '\r'.
		string[] lines = mydata.text.Split("\n"[0]);
		int line_num = lines.Length -1;
		if(line_num <= 0)
		{
			lines = mydata.text.Split("\r"[0]);
			line_num = lines.Length -1;
		}
		string[][] mydatabase = new string[line_num][];
		for(int i=0;i<line_num - 1;i++)
		{
			teamDatas[i] = new TeamData();
			mydatabase[i]=lines[i+1].Split(new char[]{','});
			teamDatas[i].data_number = int.Parse(mydatabase[i][0]);
			teamDatas[i].data_name = mydatabase[i][1];
			teamDatas[i].data_name_abbr = mydatabase[i][2];
			teamDatas[i].data_rate = mydatabase[i][3];
			teamDatas[i].data_location = mydatabase[i][4];
			// Column 5 is not read.
			teamDatas[i].data_point1 = int.Parse(mydatabase[i][6]);
			teamDatas[i].data_point2 = int.Parse(mydatabase[i][7]);
			teamDatas[i].data_point3 = int.Parse(mydatabase[i][8]);
			teamDatas[i].data_pass = int.Parse(mydatabase[i][9]);
			teamDatas[i].data_speed = int.Parse(mydatabase[i][10]);
			teamDatas[i].data_rebound = int.Parse(mydatabase[i][11]);
			teamDatas[i].data_steal = int.Parse(mydatabase[i][12]);
			teamDatas[i].data_block = int.Parse(mydatabase[i][13]);
			teamDatas[i].data_physical = int.Parse(mydatabase[i][14]);
			
			
			// Columns 15 to 34 are four blocks of five per-player values, so each player array
			// needs at least five entries.
			for(int j=15;j<20;j++)
			{
				teamDatas[i].data_player_number[j-15] = int.Parse(mydatabase[i][j]);
			}
			for(int j=20;j<25;j++)
			{
				teamDatas[i].data_player_hair[j-20] = int.Parse(mydatabase[i][j]);
			}
			for(int j=25;j<30;j++)
			{
				teamDatas[i].data_player_skin[j-25] = int.Parse(mydatabase[i][j]);
			}
			for(int j=30;j<35;j++)
			{
				teamDatas[i].data_player_height[j-30] = int.Parse(mydatabase[i][j]);
			}
			teamDatas[i].data_star = int.Parse(mydatabase[i][35]);
			teamDatas[i].data_type = int.Parse(mydatabase[i][36]);
			
		}
	}
	
	
	private static void loadNumberLocation() //载入数据表
	{
		TextAsset mydata = (TextAsset) Resources.Load("NumberLocation",typeof(TextAsset));  
		
		string[] lines = mydata.text.Split("\n"[0]);
		int line_num = lines.Length -1;
		if(line_num <= 0)
		{
			lines = mydata.text.Split("\r"[0]);
			line_num = lines.Length -1;
		}
		string[][] mydatabase = new string[line_num][];
		for(int i=0;i<54;i++)
		{
			mydatabase[i]=lines[i+1].Split(new char[]{','});
			
			// Column 3 is the texture index, columns 1-2 and 4-5 are offsets, and column 0 is not
			// read.
			numberTextureIndex[i] = int.Parse(mydatabase[i][3]);
			
			// InvariantCulture keeps '.' as the decimal separator on devices whose locale uses a
			// comma.
			numberOffsetX[i] = float.Parse(mydatabase[i][1], CultureInfo.InvariantCulture);
			numberOffsetY[i] = float.Parse(mydatabase[i][2], CultureInfo.InvariantCulture);
			
			numberMirrorOffsetX[i] = float.Parse(mydatabase[i][4], CultureInfo.InvariantCulture);
			numberMirrorOffsetY[i] = float.Parse(mydatabase[i][5], CultureInfo.InvariantCulture);
		}
	}
	
	private static void loadAIData()
	{
		TextAsset ResData_offense = (TextAsset) Resources.Load("AIOffense",typeof(TextAsset));  
		TextAsset ResData_control = (TextAsset) Resources.Load("AIControl",typeof(TextAsset));  
		TextAsset ResData_balance = (TextAsset) Resources.Load("AIBalance",typeof(TextAsset));  
		
		string[] lines_offense = ResData_offense.text.Split("\n"[0]);
		string[] lines_control = ResData_control.text.Split("\n"[0]);
		string[] lines_balance = ResData_balance.text.Split("\n"[0]);
		
		int line_num_offense = lines_offense.Length -1;
		int line_num_control = lines_control.Length -1;
		int line_num_balance = lines_balance.Length -1;
		
		// Each file gets its own separator fallback.
		if(line_num_offense <= 0)
		{
			lines_offense = ResData_offense.text.Split("\r"[0]);
			line_num_offense = lines_offense.Length -1;
		}
		
		if(line_num_control <= 0)
		{
			lines_control = ResData_control.text.Split("\r"[0]);
			line_num_control = lines_control.Length -1;
		}
		if(line_num_balance <= 0)
		{
			lines_balance = ResData_balance.text.Split("\r"[0]);
			line_num_balance = lines_balance.Length -1;
		}
		
		string[][] mydatabase_offense = new string[line_num_offense][];
		string[][] mydatabase_control = new string[line_num_control][];
		string[][] mydatabase_balance = new string[line_num_balance][];

		for(int i=0;i<4;i++)
		{
			AI_Offense[i] = new float[34];
			AI_Control[i] = new float[34];
			AI_Balance[i] = new float[34];
		}
		
		// Each file has a fixed 34 data rows. Column 0 is skipped and columns 1 to 4 go to outer
		// indexes 0 to 3, so row 1, column 1 lands in [0][0].
		for(int i=0;i<34;i++)
		{
			mydatabase_offense[i]=lines_offense[i+1].Split(new char[]{','});
			mydatabase_control[i]=lines_control[i+1].Split(new char[]{','});
			mydatabase_balance[i]=lines_balance[i+1].Split(new char[]{','});
			for(int j=0;j<4;j++)
			{
				AI_Offense[j][i] = float.Parse(mydatabase_offense[i][j+1], CultureInfo.InvariantCulture);
				AI_Control[j][i] = float.Parse(mydatabase_control[i][j+1], CultureInfo.InvariantCulture);
				AI_Balance[j][i] = float.Parse(mydatabase_balance[i][j+1], CultureInfo.InvariantCulture);
			}
			
		}
	}
	
	private static void load_Leveldata() //载入数据表
	{
		TextAsset mydata = (TextAsset) Resources.Load("Level",typeof(TextAsset));  
		
		string[] lines = mydata.text.Split("\n"[0]);
		int line_num = lines.Length -1;
		
		if(line_num <= 0)
		{
			lines = mydata.text.Split("\r"[0]);
			line_num = lines.Length -1;
		}
		
		string[][] mydatabase = new string[line_num][];
		
		// Uses the same row range as load_Teamdata, skipping the header and the final piece.
		for(int i=0;i<line_num - 1;i++)
		{
			mydatabase[i]=lines[i+1].Split(new char[]{','});
			levelTeams[i] = int.Parse(mydatabase[i][0]);
			levelDatas[i,0] = int.Parse(mydatabase[i][1]);
			levelDatas[i,1] = int.Parse(mydatabase[i][2]);
			levelDatas[i,2] = int.Parse(mydatabase[i][3]);
			levelDatas[i,3] = int.Parse(mydatabase[i][4]);
			levelDatas[i,4] = int.Parse(mydatabase[i][5]);
			levelDatas[i,5] = int.Parse(mydatabase[i][6]);
		}
	}
}
