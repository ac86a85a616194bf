/*
 * Holds the game's shared data as public static members of one class, read without an instance:
 * scene ids, court geometry, player spots for each phase of play, court colour tables, economy
 * tables for shop, cards, achievements and leagues, and UI text. C# runs the static field
 * initializers in textual order and then the static constructor, so a field derived from another
 * (baseline, camera and ball-in points) needs its source declared above it. Positions put the Left
 * end at positive z and the Right end at negative z, and most Left/Right pairs differ only in that
 * sign. Many arrays are parallel tables read with one shared index, so their lengths must stay in
 * step. The one method turns a mission code and a number into display text.
 */
using UnityEngine;
using System;
using System.Text;

public class Global
{
	/// <summary>
	/// Being const, a check such as if (Global.isLog) is folded in at compile time, so turning
	/// logging off needs a rebuild rather than a runtime switch.
	/// </summary>
	public const bool isLog=true;
	
	/// <summary>
	/// Matches the top tier of the "Unlock 32 teams" achievement target {30,31,32} further down.
	/// </summary>
	public const int TeamCount=32;
	/// <summary>
	/// The only mutable flag here; it starts false, and nothing in this class assigns it.
	/// </summary>
	public static bool isAndroid=false;
	
	/// <summary>
	/// Scene ids run 0 through 8 with no repeats, so they can be compared or switched on without
	/// collision.
	/// </summary>
	public const int sceneLoading=0;
	public const int sceneMainmenu=1;
	public const int sceneChooseTeam=2;
	public const int sceneChooseClothe=3;
	public const int sceneGame=4;
	public const int sceneChooseMode=5;
	public const int sceneTeamManage=6;
	public const int sceneShop=7;
	public const int sceneChooseLevel=8;
	
	/// <summary>
	/// In world units; the court below is 28 by 15 units.
	/// </summary>
	public const float ThreePointRadius=7.25f;
	public const int OffenseTime_Max=15;
	
	/// <summary>
	/// Declared as float so a ratio such as a screen size divided by these values stays a float
	/// division instead of truncating to an int.
	/// </summary>
	public const float SCREEN_WIDTH=800f;
	public const float SCREEN_HEIGHT=480f;
	
	/// <summary>
	/// Rect takes (x, y, width, height), so this spans -14..14 on one axis and -7.5..7.5 on the
	/// other, centred on the origin.
	/// </summary>
	public static Rect rectCourt = new Rect(-14f,-7.5f,28f,15f);
	public static Vector3 posBaseLineRight = new Vector3(0f,0f,-14.5f);
	/// <summary>
	/// Built by negating Right's z, giving z = +14.5; it must stay declared after posBaseLineRight,
	/// or it would read a zero vector.
	/// </summary>
	public static Vector3 posBaseLineLeft = new Vector3(0f,0f,-posBaseLineRight.z);
	/// <summary>
	/// Index 0 is the positive-x sideline and index 1 the negative one, both at 8.3 units from
	/// centre.
	/// </summary>
	public static Vector3[] posSideLine = {new Vector3(8.3f,0f,0f),new Vector3(-8.3f,0f,0f)};
	
	//颜色index
	//黑黄 Lakers-HomeCourt,Warriors-HomeCourt,Hornets-HomeCoust ,Jazz-HomeCourt,Pacers-HomeCourt,Warriors-AawayCourt,GoldenState-AawayCourt,Hornets-AawayCourt   	
	
	public static int[] indexColor_BlackYellow={19,17,15,25,24,0,21,4}; //17/24/0会走样
	//黑蓝 Lakers-Away,Jazz-AwayCourt,Hornets-AawayCourt
	public static int[] indexColor_BlackBlue={13,6,1};
	//黄蓝 Jazz-HighlightCourt，Pacers-Highlight,hornets-Highlight	
	public static int[] indexColor_YellowBlue={3,30,5};
	
	//黑红 Lakers-Alternate ,hornets-Alternate，Warriors-Alternate，heat-homecourt，Bulls-Away	 
	public static int[] indexColor_BlackRed={8,16,7,23,14};
	
	//红蓝 Pistons-HomeCourt,Clippers-HomeCourt,Bulls-HomeCourt,Cavaliers-HomeCourt,Pacers-AawayCourt,Cavaliers-AawayCourt	
	public static int[] indexColor_RedBlue={20,31,29,11,18,2};
	
	//绿 GreenBucks-HomeCourt,Mavericks-HomeCourt,Celtics-HomeCourt,Bucks-AawayCourt,Bucks-Alternate,Celtics-Alternate,Celtics-AwayCourt,Cavaliers-AlternateCourt SuperSonics-Away SuperSonics-Highlight	
	public static int[] indexColor_Green={32,33,34,35,36,37,38,10,9,22};
	
	//黄 Jazz-HomeCourt,Warriors
	public static int[] indexColor_Yellow={27,28};
	
	//棕红 Trailblazers-HomeCourt,Trailblazers-AwayCourt
	public static int[] indexColor_Brown={12,26};

	/// <summary>
	/// The indexColor_* arrays above hold 39 values that together cover 0 through 38 with no
	/// repeats, so each index falls in exactly one colour group. Each group then gets four ints
	/// named for basket, bench, second floor and billboard; BlackYellow, Green, Yellow and Brown
	/// all share the set 3,3,2,1.
	/// </summary>
	public static int BlackYellow_Basketry_Index=3;//Lakers-HomeCourt,Hornets-HomeCourt,Hornets-AawayCourt
	public static int BlackYellow_Bench_Index=3;
	public static int BlackYellow_SecondFloor_index=2;
	public static int BlackYellow_Billboard_index=1;

	public static int BlackBlue_Basketry_Index=1;//Lakers-Away
	public static int BlackBlue_Bench_Index=2;
	public static int BlackBlue_SecondFloor_index=2;
	public static int BlackBlue_Billboard_index=3;

	public static int YellowBlue_Basketry_Index=4;//Pacers-HomeCourt
	public static int YellowBlue_Bench_Index=3;
	public static int YellowBlue_SecondFloor_index=2;
	public static int YellowBlue_Billboard_index=3;

	public static int BlackRed_Basketry_Index=2;//Hornets-Alternate,Warriors-Alternate,Heat-HomeCourt,Bulls-Away
	public static int BlackRed_Bench_Index=1;
	public static int BlackRed_SecondFloor_index=1;
	public static int BlackRed_Billboard_index=1;

	public static int RedBlue_Basketry_Index=5;//Pistons-HomeCourt,Cavaliers-HomeCourt,Clippers-HomeCourt,Bulls-HomeCourt,Pacers-AwayCourt,Cavaliers-AwayCourt
	public static int RedBlue_Bench_Index=1;
	public static int RedBlue_SecondFloor_index=1;
	public static int RedBlue_Billboard_index=2;
	
	/// <summary>
	/// Only the Green group also carries direct colours; ground and both three-second colours are
	/// one value, with the same 0.863 alpha the tables below use.
	/// </summary>
	public static Color Green_GroundColor = new Color(0.235f,0.51f,0.235f,0.863f);
	public static Color Green_LineColor = Color.white;
	public static Color Green_ThreeSecondColor_Out = new Color(0.235f,0.51f,0.235f,0.863f);
	public static Color Green_ThreeSecondColor_in = new Color(0.235f,0.51f,0.235f,0.863f);
	public static int Green_Basketry_Index=3;//GreenBucks-HomeCourt,Mavericsks-HomeCourt,Celtics-HomeCourt,Bucks-Alternate,Bucks-AwayCourt,Celtics-Alternate,Celtics-AwayCourt,Cavaliers-AlternateCourt
	public static int Green_Bench_Index=3;
	public static int Green_SecondFloor_index=2;
	public static int Green_Billboard_index=1;

	public static int Yellow_Basketry_Index=3;//Warriors-HomeCourt,Jazz-HomeCourt
	public static int Yellow_Bench_Index=3;
	public static int Yellow_SecondFloor_index=2;
	public static int Yellow_Billboard_index=1;

	public static int Brown_Basketry_Index=3;
	public static int Brown_Bench_Index=3;
	public static int Brown_SecondFloor_index=2;
	public static int Brown_Billboard_index=1;

	/// <summary>
	/// Holds 30 entries, grouped by the header comments; every entry has alpha 0.863, so the ground
	/// is drawn slightly translucent.
	/// </summary>
	public static Color[] GroundColor={
		//黄黑
		new Color(0f,0f,0f,0.863f), //Lakers-HomeCourt 
		new Color(0f,0f,0f,0.863f), //Warriors-HomeCourt
		new Color(0.043f, 0.078f,0.188f,0.863f), //Hornets-HomeCourt
		new Color(0.043f, 0.078f,0.188f,0.863f), //Hornets-AwayCourt
		new Color(0.059f, 0.522f, 0.588f,0.863f),//Jazz-HomeCourt
		new Color(0.141f, 0.361f, 0.627f,0.863f),//Pacers-HomeCourt
		new Color(0.867f, 0.71f, 0.282f,0.863f), //Pistons-HomeCourt
		new Color(0.067f, 0.106f, 0.224f,0.863f), //Pistons-AwayCourt
		//黄蓝
		new Color(0f,0f,0f,0.863f), //Lakers-AwayCourt
		new Color(0.11f, 0.373f, 0.243f,0.863f),//Jazz-AwayCourt
		new Color(0.043f, 0.412f, 0.333f,0.863f),//---------Hornets-Alternate
		new Color(0.192f, 0.325f, 0.42f,0.863f),//Pacers-Away
		new Color(0.227f, 0.412f, 0.686f,0.863f),//Clippers-HomeCourt
		
		//黑红 
		new Color(0.137f, 0.176f, 0.2f,0.863f), //Hornets-AlternateCourt
		new Color(0.106f, 0.02f, 0.02f,0.863f),//Warriors-Alternate
		new Color(0f,0f,0f,0.863f),//Heat-HomeCourt
		new Color(0.067f, 0.129f, 0.224f,0.863f), //Bulls-AwayCourt
		//红蓝 
		new Color(0.027f, 0.169f, 0.337f,0.863f),//Pistons-HomeCourt
		new Color(0.784f, 0.635f, 0.408f,0.863f), //Cavaliers-HomeCourt
		new Color(0.055f, 0.125f, 0.271f,0.863f),//Clippers-HomeCourt
		new Color(0.055f, 0.125f, 0.271f,0.863f),//Bulls-HomeCourt
		new Color(0.055f, 0.125f, 0.271f,0.863f),//Pacers-AwayCourt
		new Color(0.055f, 0.125f, 0.271f,0.863f), //Cavaliers-AwayCoust
		//绿黑
		new Color(0.039f, 0.011f, 0.035f,0.863f),// GreenBucks-HomeCourt
		new Color(0.102f, 0.459f, 0.718f,0.863f),// Mavericks-HomeCourt
		new Color(0.365f, 0.09f, 0.522f,0.863f),//Celtics-HomeCourt
		new Color(0.133f, 0.11f, 0.149f,0.863f),//Bucks-AwayCourt
		new Color(0.859f, 0.663f, 0.129f,0.863f),//Bucks-Alternate
		new Color(0.894f, 0.729f, 0.196f,0.863f),//Celtics-Alternate
		new Color(0.859f, 0.129f, 0.325f,0.863f),//Celtics-AwayCourt
	};
	/// <summary>
	/// Also 30 entries, the same length as GroundColor, so one index can address both without going
	/// out of range.
	/// </summary>
	public static Color[] LineColor={
		new Color(0f,0f,0f,0.863f), //Lakers-HomeCourt
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(0.055f,0.063f,0.29f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,0.776f,0f,0.863f),
		
		new Color(1f,1f,1f,0.863f),//Lakers-AwayCourt
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		new Color(1f,1f,1f,0.863f),
		
		new Color(1f,1f,1f,0.863f),// Hornets-AlternateCourt
		new Color(1f,1f,1f,0.863f),
		new Color(0.651f,0.686f,0.71f,0.863f),
		new Color(1f,1f,1f,0.863f),//Heat-Home
		new Color(0.561f,0.047f,0.047f,0.863f),//Bulls-Away
		
		new Color(1f,1f,1f,0.863f),//Pistons-HomeCourt
		new Color(1f,1f,1f,0.863f),//Clippers-HomeCourt
		new Color(1f,1f,1f,0.863f),//Bulls-HomeCourt
		new Color(0.49f,0.529f,0.612f,0.863f),//Pacers
		new Color(1f,1f,1f,0.863f),
		
		new Color(1f,1f,1f,0.863f),//Mavericks-HomeCourt
		new Color(1f,1f,1f,0.863f),//Celtics-HomeCourt
		new Color(0f,0f,0f,0.863f),//Bucks-AwayCourt
		new Color(0.275f,0.039f,0.388f,0.863f),//Bucks-Alternate
		new Color(0f,0.035f,0.369f,0.863f),//Celtics-Alternate
		new Color(1f,1f,1f,0.863f), //Celtics-AwayCourt
	};
	/// <summary>
	/// 30 entries, like GroundColor and LineColor.
	/// </summary>
	public static Color[] ThreeSecondColor_Out={
		//3秒弧线外
		
		new Color(0.412f,0f,0f,0.863f), //Lakers-HomeCourt
		new Color(0.114f, 0.216f, 0.529f,0.863f), //Warriors-HomeCourt
		new Color(0.604f, 0.035f, 0.169f,0.863f), //Hornets-HomeCourt
		new Color(0.604f, 0.035f, 0.169f,0.863f), //Hornets-AwayCourt
		new Color(0.153f, 0.161f, 0.396f,0.863f), //Jazz-HomeCourt
		new Color(0.718f, 0.055f, 0.235f,0.863f), //Pacers-HomeCourt
		new Color(0.012f, 0.137f, 0.282f,0.863f), //Pistons-HomeCourt
		new Color(0.365f, 0.075f, 0.075f,0.863f), //Pistons-AwayCourt
		
		new Color(0.627f, 0.106f, 0.067f,0.863f), //Lakers-AwayCourt
		new Color(0.145f, 0.42f, 0.282f,0.863f),//Jazz-AwayCourt
		new Color(0.043f, 0.412f, 0.333f,0.863f),//---------Hornets-Alternate
		new Color(0.569f, 0.098f, 0.098f,0.863f),//Pacers-Away
		
		new Color(0.992f, 0.443f, 0.122f,0.863f),//Clippers-HomeCourt
		//黑黑 Hornets-AlternateCourt
		new Color(0f,0f,0f,0.863f),//Warriors-Alternate
		
		new Color(0.729f, 0.051f, 0.208f,0.863f),//Heat-HomeCourt
		new Color(0f,0f,0f,0.863f), //Bulls-AwayCourt
		
		new Color(0.835f, 0.745f, 0.176f,0.863f), //PistonsHomeCourt
		new Color(0.075f,0.443f, 0.663f,0.863f), //Cavaliers-HomeCourt
		new Color(0.784f, 0.635f, 0.408f,0.863f), //Clippers-HomeCourt
		new Color(0.58f, 0.514f, 0.278f,0.863f), //Bulls-HomeCourt
		
		new Color(0.063f, 0.451f, 0.784f,0.863f), //Pacers-AwayCourt
		new Color(0.251f, 0.553f, 0.769f,0.863f), //Cavaliers-AwayCourt
		
		new Color(0.055f, 0.337f, 0.161f,0.863f),//GreenBucks-HomeCourt
		new Color(0.843f, 0.231f, 0.188f,0.863f), //Mavericks-HomeCourt
		new Color(0.102f, 0.459f, 0.718f,0.863f),//Celtics-HomeCourt
		new Color(0.365f, 0.09f, 0.522f,0.863f),//Bucks-AwayCourt
		new Color(0.812f, 0.353f, 0.086f,0.863f), //Bucks-Alternate
		new Color(0.392f, 0.078f, 0.47f,0.863f), //Celtics-Alternate
		new Color(0.894f, 0.729f, 0.196f,0.863f),//Celtics-AwayCourt
		new Color(0.145f, 0.376f, 0.651f,0.863f), //Cavaliers-AlternateCourt
	};
	/// <summary>
	/// 30 entries as well; the four court colour tables must keep equal lengths for a shared index
	/// to stay in bounds.
	/// </summary>
	public static Color[] ThreeSecondColor_In={
		new Color(0.918f, 0.682f, 0f,0.863f), //Lakers-HomeCourt
		new Color(0.114f, 0.216f, 0.529f,0.863f), //Warriors-HomeCourt
		new Color(0.604f, 0.035f, 0.169f,0.863f), //Hornets-HomeCourt
		new Color(0.604f, 0.035f, 0.169f,0.863f), //Hornets-AwayCourt
		new Color(0.149f, 0.722f, 0.808f,0.863f),//Jazz-HomeCourt
		new Color(0.071f, 0.302f, 0.537f,0.863f),//Pacers-HomeCourt
		new Color(0.012f, 0.137f, 0.282f,0.863f),//Pistons-HomeCourt
		new Color(0.365f, 0.075f, 0.075f,0.863f),//Pistons-AwayCourt
		
		new Color(0.627f, 0.106f, 0.067f,0.863f), //Lakers-AwayCourt
		new Color(0.604f, 0.063f, 0.235f,0.863f), //Jazz-AwayCourt
		new Color(0.043f, 0.412f, 0.333f,0.863f),//--------Hornets-Alternate
		new Color(0.173f, 0.294f, 0.38f,0.863f),//Pacers-Away
		new Color(0.992f, 0.447f, 0.122f,0.863f),//Clippers-HomeCourt
		new Color(0.137f, 0.176f, 0.2f,0.863f), //Hornets-AlternateCourt
		new Color(0.729f, 0.051f, 0.208f,0.863f),//Heat-HomeCourt
		new Color(0f,0f,0f,0.863f),//Bulls-AwayCourt
		
		new Color(0.043f, 0.098f, 0.231f,0.863f),//Cavaliers-HomeCourt
		new Color(0.075f,0.443f, 0.663f,0.863f),//Clippers-HomeCourt
		new Color(0.784f, 0.635f, 0.408f,0.863f),//Bulls-HomeCourt
		new Color(0.58f, 0.514f, 0.278f,0.863f),//Pacers-AwayCourt
		new Color(0.063f, 0.451f, 0.784f,0.863f), //Cavaliers-AwayCourt
		
		new Color(0.251f, 0.553f, 0.769f,0.863f),//GreenBucks-HomeCourt
		new Color(0.055f, 0.337f, 0.161f,0.863f), //Mavericks-HomeCourt
		new Color(0.843f, 0.231f, 0.188f,0.863f),//Celtics-HomeCourt
		new Color(0.102f, 0.459f, 0.718f,0.863f),//Bucks-AwayCourt
		new Color(0.365f, 0.09f, 0.522f,0.863f),//Bucks-Alternate
		new Color(0.812f, 0.353f, 0.086f,0.863f),//Celtics-Alternate
		new Color(0.392f, 0.078f, 0.47f,0.863f), //Celtics-AwayCourt
		new Color(0.894f, 0.729f, 0.196f,0.863f),//Cavaliers-AlternateCourt
		new Color(0.145f, 0.376f, 0.651f,0.863f),
	};
	
	/// <summary>
	/// 18 slots at the negative-z end: 0 to 6 on the positive-x side, 7 to 10 on the centre line x
	/// = 0 going out from z -11.09 to -4.51, and 11 to 17 repeating 0 to 6 with x negated.
	/// </summary>
	public static Vector3[] posOffense_Right={
		new Vector3(5.524907f,0f,-12.16436f),
		new Vector3(2.52308f,0f,-10.91322f),
		new Vector3(4.479269f ,0f, -9.621336f),
		new Vector3(2.044064f ,0f, -7.738467f),
		new Vector3(3.800197f,0f, -6.352863f),
		new Vector3(5.835672f, 0f, -6.624856f),
		new Vector3(7.396229f, 0f, -10.60809f),
		
		new Vector3(0f, 0 ,-11.09316f),
		new Vector3(0, 0 ,-8.746331f),
		new Vector3(0, 0 ,-6.394753f),
		new Vector3(0, 0, -4.50599f),
		
		new Vector3(-5.524907f ,0f,-12.16436f),
		new Vector3(-2.52308f,0f,-10.91322f),
		new Vector3(-4.479269f, 0f, -9.621336f),
		new Vector3(-2.044064f, 0f, -7.738467f),
		new Vector3(-3.800197f, 0f, -6.352863f),
		new Vector3(-5.835672f, 0f, -6.624856f),
		new Vector3(-7.396229f, 0f, -10.60809f),
	};
	
	/// <summary>
	/// The positive-z counterpart with the same 18-slot order, so a slot index chosen for one end
	/// can be reused at the other.
	/// </summary>
	public static Vector3[] posOffense_Left={
		new Vector3(-5.524907f, 0f, 12.16436f),
		new Vector3(-2.52308f, 0f, 10.91322f),
		new Vector3(-4.479269f, 0f, 9.621336f),
		new Vector3(-2.044064f, 0f, 7.738467f),
		new Vector3(-3.800197f, 0f, 6.352863f),
		new Vector3(5.835672f, 0f, 6.624856f),
		new Vector3(7.396229f, 0f, 10.60809f),
		
		new Vector3(0, 0, 11.09316f),
		new Vector3(0, 0, 8.746331f),
		new Vector3(0, 0, 6.394753f),
		new Vector3(0, 0, 4.50599f),
		
		new Vector3(5.524907f, 0f, 12.16436f),
		new Vector3(2.52308f, 0f, 10.91322f),
		new Vector3(4.479269f, 0f, 9.621336f),
		new Vector3(2.044064f, 0f, 7.738467f),
		new Vector3(3.800197f, 0f, 6.352863f),
		new Vector3(-5.835672f, 0f, 6.624856f),
		new Vector3(-7.396229f, 0f, 10.60809f),
	};

	/// <summary>
	/// Five spots, one per player, in a line along x = 8.5 spaced 1.5 apart from z 10 to 16;
	/// posOpening_Right uses the same spots with z negated.
	/// </summary>
	public static Vector3[] posOpening_Left={
		new Vector3(8.5f,0f,10f),
		new Vector3(8.5f,0f,11.5f),
		new Vector3(8.5f,0f,13f),
		new Vector3(8.5f,0f,14.5f),
		new Vector3(8.5f,0f,16f),
	};
	
	public static Vector3[] posOpening_Right={
		new Vector3(8.5f,0f,-10f),
		new Vector3(8.5f,0f,-11.5f),
		new Vector3(8.5f,0f,-13f),
		new Vector3(8.5f,0f,-14.5f),
		new Vector3(8.5f,0f,-16f),
	};

	/// <summary>
	/// These five spots are not the Right set with z flipped (index 1 is (4,0,-3) here but (5,0,4)
	/// there), so each side must be edited on its own.
	/// </summary>
	public static Vector3[] posJumpBall_Left={
		new Vector3(-0.251f,0f,8.11f),//不要更改这个索引---初始化进workspaces要使用
		new Vector3(4f,0f,-3f),
		new Vector3(3f,0f,4.5f),
		new Vector3(-3f,0f,8.066889f),
		new Vector3(0f,0f,0.68f),
	};
	
	public static Vector3[] posJumpBall_Right={
		new Vector3(-0.251f,0f,-7.467758f),//不要更改这个索引---初始化进workspaces要使用
		new Vector3(5f,0f,4f),
		new Vector3(4f,0f,-5.5f),
		new Vector3(-4f,0f,-8.066889f),
		new Vector3(0f,0f,-0.68f),
	};
	
	/// <summary>
	/// Five spots lying within about 1.4 units of posQuarterEndLook_Left; the Right set is the same
	/// with z negated.
	/// </summary>
	public static Vector3[] posQuarterEnd_Left={
		new Vector3(8.351885f,0f,11.48371f),
		new Vector3(7.583569f,0f,11.6063f),
		new Vector3(7.564429f,0f,12.86497f),
		new Vector3(8.355144f,0f,13.22401f),
		new Vector3(8.732803f,0f,12.42048f),
	};
	
	
	public static Vector3[] posQuarterEnd_Right={
		new Vector3(8.351885f,0f,-11.48371f),
		new Vector3(7.583569f,0f,-11.6063f),
		new Vector3(7.564429f,0f,-12.86497f),
		new Vector3(8.355144f,0f,-13.22401f),
		new Vector3(8.732803f,0f,-12.42048f),
	};

	/// <summary>
	/// The shared point that the quarter-end spots gather around; the Right value negates z.
	/// </summary>
	public static Vector3 posQuarterEndLook_Left = new Vector3(7.98099f,0f,11.943f);
	public static Vector3 posQuarterEndLook_Right = new Vector3(7.98099f,0f,-11.943f);
	
	/// <summary>
	/// Five offensive and five defensive free-throw spots; the Left sets equal the Right ones with
	/// z negated, and defenders stand nearer the baseline (z -12 against -10.735).
	/// </summary>
	public static Vector3[] posFreeThrow_Right_Offense={
		new Vector3(2.72f,0f,-10.735f),
		new Vector3(-2.72f,0f,-10.735f),
		new Vector3(0f,0f,-7.6f),
		new Vector3(-3.52f,0f,-4.81f),
		new Vector3(3.71f,0f,-5f),
	};
	
	public static Vector3[] posFreeThrow_Right_Defense={
		new Vector3(2.68f,0f,-12f),
		new Vector3(-2.68f,0f,-12f),
		new Vector3(-2.74f,0f,-9.6f),
		new Vector3(-5.38f,0f,-6f),
		new Vector3(5.5f,0f,-6.25f),
	};

	public static Vector3[] posFreeThrow_Left_Offense={
		new Vector3(2.72f,0f,10.735f),
		new Vector3(-2.72f,0f,10.735f),
		new Vector3(0f,0f,7.6f),
		new Vector3(-3.52f,0f,4.81f),
		new Vector3(3.71f,0f,5f),
	};

	public static Vector3[] posFreeThrow_Left_Defense={
		new Vector3(2.68f,0f,12f),
		new Vector3(-2.68f,0f,12f),
		new Vector3(-2.74f,0f,9.6f),
		new Vector3(-5.38f,0f,6f),
		new Vector3(5.5f,0f,6.25f)
	};
	
	/// <summary>
	/// The basket point at height 3.05 and z 12.325; the five fields after it are derived from it
	/// through MathHelper, so it must stay declared first.
	/// </summary>
	public static Vector3 posBallIn_Left_Basketry = new Vector3(0f,3.05f,12.325f);
	/// <summary>
	/// Same point dropped to floor level, y = 0.
	/// </summary>
	public static Vector3 posBallIn_Left_Ground = MathHelper.setY(posBallIn_Left_Basketry,0f);
	/// <summary>
	/// Backboard point set 0.675 along z from the basket; the Right version uses -0.675 to keep the
	/// two ends symmetric.
	/// </summary>
	public static Vector3 posBallIn_Left_Backboard = MathHelper.setOffestZ(posBallIn_Left_Basketry,0.675f);
	/// <summary>
	/// Right basket takes Left's z with its sign flipped, giving z -12.325 at the same height.
	/// </summary>
	public static Vector3 posBallIn_Right_Basketry = MathHelper.setZ(posBallIn_Left_Basketry,-posBallIn_Left_Basketry.z);
	public static Vector3 posBallIn_Right_Ground = MathHelper.setY(posBallIn_Right_Basketry,0f);
	public static Vector3 posBallIn_Right_Backboard = MathHelper.setOffestZ(posBallIn_Right_Basketry,-0.675f);
	
	/// <summary>
	/// An int, so it is promoted to float when mixed with float maths.
	/// </summary>
	public static int speed_ball_pass=13;
	
	/// <summary>
	/// Four points around the rim: the first two at rim height 3.05, the last two a little higher
	/// at 3.14 and farther from centre at z 12.3; posBallOut_Right negates z.
	/// </summary>
	public static Vector3[] posBallOut_Left={
		new Vector3(0.3f,3.05f,12.04f),
		new Vector3(-0.3f,3.05f,12.04f),
		new Vector3(-0.26f,3.14f,12.3f),
		new Vector3(0.26f,3.14f,12.3f),
	};
	
	public static Vector3[] posBallOut_Right={
		new Vector3(0.3f,3.05f,-12.04f),
		new Vector3(-0.3f,3.05f,-12.04f),
		new Vector3(-0.26f,3.14f,-12.3f),
		new Vector3(0.26f,3.14f,-12.3f),
	};

	/// <summary>
	/// Units per second are not stated here; the value is only a plain float.
	/// </summary>
	public static float MoveSpeed_Camera=6f;
	public static Vector3 cameraPos_Left = new Vector3(-14.5f,6f,3);
	/// <summary>
	/// Copies x and y of cameraPos_Left and negates z, giving (-14.5, 6, -3); it must stay after
	/// cameraPos_Left.
	/// </summary>
	public static Vector3 cameraPos_Right = new Vector3(cameraPos_Left.x,cameraPos_Left.y,-cameraPos_Left.z);
	/// <summary>
	/// An int, turned into a float wherever a float field of view is needed.
	/// </summary>
	public static int cameraFieldOfView = 35;
	
	/// <summary>
	/// Running speed is over twice the walking speed (5 against 2.3).
	/// </summary>
	public static float NormalMoveSpeed_Player=5;
	public static float NormalWalkSpeed_Player=2.3f;

	/// <summary>
	/// A jagged 3 by 6 table; the first index must be 0..2 and the second 0..5. The y values grow
	/// from row to row, from about 1.7 up to 2.18.
	/// </summary>
	public static Vector3[][] posHairOffest={
		new Vector3[6]{new Vector3(0f,1.72f,-0.012f),new Vector3(0f,1.7f,-0.008f),new Vector3(0f,1.69f,-0.010f),new Vector3(0f,1.8f,-0.01f),new Vector3(0f,1.84f,-0f),new Vector3(0f,1.82f,-0.01f)},
		new Vector3[6]{new Vector3(0f,1.88f,-0.005f),new Vector3(0f,1.871991f,-0.001223707f),new Vector3(0f,1.871991f,-0.001223707f),new Vector3(0f,1.955123f,-0f),new Vector3(0f,2.015669f,0f),new Vector3(0f,1.989322f,0f)},
		new Vector3[6]{new Vector3(0f,2.05f,-0.006f),new Vector3(0f,2.04f,-0.001223707f),new Vector3(0f,2.04f,-0.001223707f),new Vector3(0f,2.13f,0f),new Vector3(0f,2.18f,0f),new Vector3(0f,2.16f,0f),}
	};

	public static float HeightOffest_Small = 0.113812f;
	public static float HeightOffest_Big=0.106485f;

	/// <summary>
	/// Below the player's 5, so a referee moving at this cap falls behind a running player.
	/// </summary>
	public static float MaxMoveSpeed_Referee=4f;
	
	/// <summary>
	/// Lies close to the court centre, 0.36 and 0.25 units off on x and z.
	/// </summary>
	public static Vector3 pos_JumpBall = new Vector3(0.3568422f,0f,-0.2533908f);
	/// <summary>
	/// The referee stands at z ±13.31776, behind the free-throw spots and inside the 14.5 baseline.
	/// </summary>
	public static Vector3 pos_FreeThrow_Left_Referee = new Vector3(0f,0f,13.31776f);
	public static Vector3 pos_FreeThrow_Right_Referee = new Vector3(0f,0f,-13.31776f);
	
	/// <summary>
	/// Four entries, index 0 for the first quarter; str_quarter_fullname has the same four in the
	/// same order.
	/// </summary>
	public static string[] str_quarter = {"1st","2nd","3rd","4th"};
	
	public static String[] str_quarter_fullname={"First Quarter","Second Quarter","Third Quarter","Fourth Quarter"};
	public static string[] str_location = {"EASTERN","WESTERN"};
	/// <summary>
	/// Five position codes, one per player on court.
	/// </summary>
	public static string[] str_playerType = {"PG","SG","SF","PF","C"};
	/// <summary>
	/// Six leagues; cost_unlockMode, str_dialog_league_win, str_dialog_league_lose and
	/// reward_leaguereward also have six entries, in the same order.
	/// </summary>
	public static string[] str_leagueName={"KNOCK-OUT JUNIOR","KNOCK-OUT SENIOR","EAST COAST CUP","WEST COAST CUP","THE FINALS","THE WORLD CUP"};
	
	/// <summary>
	/// card_upgrade_total and card_upgrade_cost both have nine entries, so one tier index fits
	/// both.
	/// </summary>
	public static int[] card_upgrade_total = {2,5,10,20,40,60,80,100,200};
	public static int[] card_upgrade_cost = {100,400,800,1500,2000,3000,5000,100,200};
	/// <summary>
	/// The first league costs 0, so it is open from the start.
	/// </summary>
	public static int[] cost_unlockMode = {0,50,100,100,250,500};
	/// <summary>
	/// Win and lose rewards both have eight entries.
	/// </summary>
	public static int[] reward_gameResult_win={200,200,200,200,200,250,200,200};
	public static int[] reward_gameResult_lose={100,100,100,100,100,0,100,100};
	public static int[] reward_leaguereward ={50,80,100,100,200,250};

	/// <summary>
	/// Ends with a space so that a name can be appended straight after it.
	/// </summary>
	public static string str_dialog_resetSeason="Please confirm that you want to reset ";
	/// <summary>
	/// Five entries for leagues 1 to 5: entry k names league k as the one to win to unlock league
	/// k+1, so index 0 is the message for the second league. The first league has none.
	/// </summary>
	public static string[] str_dialog_costToUnlock = {"Win KNOCK-OUT JUNIOR to unlock this league! Or you can cost some cash to unlock this league.",
		"Win KNOCK-OUT SENIOR to unlock this league！Or you can cost some cash to unlock this league.","Win EAST COAST CUP to unlock this league. Or you can cost some cash to unlock this league.",
		"Win WEST COAST CUP to unlock this league. Or you can cost some cash to unlock this league.","Win THE FINALS to unlock this league. Or you can cost some cash to unlock this league."};
	
	/// <summary>
	/// Six entries, one per league, like str_dialog_league_lose.
	/// </summary>
	public static string[] str_dialog_league_win={"You win The KNOCK-OUT JUNIOR!", "You win The KNOCK-OUT SENIOR!",
		"You win THE EAST COAST CUP!","You win THE WEST COAST CUP!","You win THE FINALS!","You win THE WORLD CUP! You are the world’s champion!"};
	
	public static string[] str_dialog_league_lose={"You failed in KNOCK-OUT JUNIOR. " +
		"Win KNOCK-OUT JUNIOR to unlock KNOCK-OUT SENIOR! Keep trying!", "You failed in KNOCK-OUT SENIOR. " +
		"Win KNOCK-OUT SENIOR to unlock EAST COAST CUP! Keep trying!","You failed in EAST COAST CUP. Win EAST COAST CUP to unlock WEST COAST CUP! Keep trying!",
		"You failed in WEST COAST CUP. Win WEST COAST CUP to unlock THE FINALS! Keep trying!","You failed in THE FINALS CUP. Win THE FINALS CUP to unlock THE WORLD CUP! Keep trying!",
		"You failed in THE WORLD CUP!. Keep trying!"};
	
	/// <summary>
	/// shopreward_coin, shopreward_gem and shop_cost_iap have six entries each; every gem value is
	/// the coin value divided by 100, e.g. 13000 gives 130.
	/// </summary>
	public static int[] shopreward_coin= {5000,13000,30000,65000,170000,350000};
	public static int[] shopreward_gem = {50,130,300,650,1700,3500};
	/// <summary>
	/// Three entries.
	/// </summary>
	public static int[] shopcost_physical ={50,200,300};
	public static float[] shop_cost_iap={1.99f,4.99f,9.99f,19.99f,49.99f,99.99f};

	
	/// <summary>
	/// 30 achievements with three tiers each; -1 marks a tier that does not exist, and those rows
	/// have string.Empty text and a target of {1,1,1}.
	/// </summary>
	public static int[,] achieve_reward = {
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{1,5,10},
		{10,20,30},
		{10,-1,-1},
		{10,-1,-1},
		{10,-1,-1},
		{15,-1,-1},
		{15,-1,-1},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{5,10,15},
		{20,-1,-1},
		{20,-1,-1},
		{20,-1,-1},
		{5,10,15},
		{5,10,15},
		{5,10,15},
	};

	/// <summary>
	/// Same 30 rows as achieve_reward; targets rise by tier. Row 0, for example, needs 10, 50 and
	/// 100 wins for rewards of 5, 10 and 15.
	/// </summary>
	public static int[,] achieve_target={
		{10,50,100},
		{500,2000,5000},
		{10,100,500},
		{10,100,500},
		{100,500,1000},
		{50,250,500},
		{10,50,100},
		{10,50,100},
		{20,200,1000},
		{1,1,1},
		{1,1,1},
		{1,1,1},
		{1,1,1},
		{1,1,1},
		{1,3,5},
		{1,3,5},
		{1,3,5},
		{1,3,5},
		{1,5,10},
		{1,5,10},
		{5,8,10},
		{5,8,10},
		{5,8,10},
		{30,31,32},
		{1,1,1},
		{1,1,1},
		{1,1,1},
		{1,3,5},
		{10000,200000,1000000},
		{50,500,5000},
	};
	
	/// <summary>
	/// Text for the same 30 by 3 cells; the cells holding string.Empty are exactly those with a -1
	/// reward.
	/// </summary>
	public static string[,] achieve_str_target={
		{"Win 10 games","Win 50 games","Win 100 games"},
		{"Total get 500 scores","Total get 2000 scores","Total get 5000 scores"},
		{"Made 10 3-pointers","Made 100 3-pointers","Made 500 3-pointers"},
		{"Finish 10 dunk","Finish 100 dunk","Finish 500 dunk"},
		{"Pass 100 times successful","Pass 500 times successful","Pass 1000 times successful"},
		{"Steal 50 ball","Steal 250 ball","Steal 500 ball"},
		{"Block shot 10 times","Block shot 50 times","Block shot 100 times"},
		{"Foul play 10 times","Foul play 50 times","Foul play 100 times"},
		{"Open 20 packages","Open 200 packages","Open 1000 packages"},
		{"Unlock a S-Rate team",string.Empty,string.Empty},
		{"Unlock EAST COAST CUP",string.Empty,string.Empty},
		{"Unlock WEST COAST CUP",string.Empty,string.Empty},
		{"Unlock THE FINALS CUP",string.Empty,string.Empty},
		{"Unlock THE WORLD CUP",string.Empty,string.Empty},
		{"Win 1 KNOCK-OUT JUNIOR CUP","Win 3 KNOCK-OUT JUNIOR CUP","Win 5 KNOCK-OUT JUNIOR CUP"},
		{"Win 1 KNOCK-OUT SENIOR CUP","Win 3 KNOCK-OUT SENIOR CUP","Win 5 KNOCK-OUT SENIOR CUP"},
		{"Win 1 EAST COAST CUP","Win 3 EAST COAST CUP","Win 5 EAST COAST CUP"},
		{"Win 1 WEST COAST CUP","Win 3 WEST COAST CUP","Win 5 WEST COAST CUP"},
		{"Win 1 THE FINALS CUP","Win 5 THE FINALS CUP","Win 10 THE FINALS CUP"},
		{"Win 1 THE WORLD CUP","Win 5 THE WORLD CUP","Win 10 THE WORLD CUP"},
		{"Level 5 offensive-type team","Level 8 offensive-type team","Level 10 offensive-type team"},
		{"Level 5 balance-type team","Level 8 balance-type team","Level 10 balance-type team"},
		{"Level 5 control-type team","Level 8 control-type team","Level 10 control-type team"},
		{"Unlock 30 teams","Unlock 31 teams","Unlock 32 teams"},
		{"Unlock all special costume",string.Empty,string.Empty},
		{"Unlock all action",string.Empty,string.Empty},
		{"Unlock all balls",string.Empty,string.Empty},
		{"Rise a member value to MAX ", "Rise 3 member value to MAX ","Rise 5 member value to MAX "},
		{"Get 10000 coins","Get 200000 coins","Get 1000000 coins"},
		{"Get 50 cash","Get 500 cash","Get 5000 cash"},
	};

	/// <summary>
	/// Ten entries, in pairs of equal cost.
	/// </summary>
	public static int[] card_today_cost={100,100,150,150,200,200,400,400,3,3};
	public static int[] cost_teammanage_action = {2000,5000,5000,50,100,100,100};
	public static int[] cost_teammanage_clothe ={1000,3000,5000,8000,10000,300,300,300};
	public static int[] cost_teammanage_ball ={1000,2000,3000,200,200,200};
	
	/// <summary>
	/// 30 entries, and each value 0 through 14 appears exactly twice.
	/// </summary>
	public static int[] clotheIndex ={
		14,7,5,3,7,0,6,11,5,8,
		8,9,11,1,3,1,13,9,0,2,
		12,10,10,14,13,4,12,4,2,6
	};
	
	
	
	/// <summary>
	/// 25 names, indexed 0..24 by the four clotheColor_*_ClotheIndex arrays below.
	/// </summary>
	public static string[] str_clothe_name={
		"White","Black","Yellow edge","Koi","Purple","Red","Yellow","Blue","Green","Black edge",
		"Pirate","Alloy","Tiger","Prisoner","Flame","Streamer","Lava","Iceberg","Russia","Lithuania",
		"France","Spain","Brazil","Argentina","Australia"
	};
	
	
	/// <summary>
	/// Each row has seven values, the same count in every row.
	/// </summary>
	public static int[][] dailyBonus =new int[][]{
		new int[]{200,5,1, 300,5,10,1,},
		new int[]{500,10,2, 600,8,15,2,},
		new int[]{800,15,3, 900,12,20,3,},
		new int[]{1000,20,4, 1200,15,15,4},
	};
	
	/// <summary>
	/// timeBonus has five entries, packageReward_normal four and packageReward_Advance five.
	/// </summary>
	public static int[] timeBonus={50,80,100,120,150};
	public static int[] packageReward_normal={60,80,125,250};
	public static int[] packageReward_Advance={
		80,100,150,350,5
	};
	
	/// <summary>
	/// Two message strings.
	/// </summary>
	public static string[] str_notification={
		"Claim today's rewards, and upgrade your team!",
		"Your team is ready. Go challenge your next opponent!"};
	
	
	/// <summary>
	/// The kit colours use alpha 1 and are opaque, unlike the 0.863 court colours.
	/// </summary>
	public static Color clotheColor_Red = new Color(0.615686274509804f,0.027f,0.152941176470588f,1f);
	public static Color clotheColor_Orange=new Color(0.756862745098039f,0.486274509803922f,0f,1f);
	public static Color clotheColor_Black=new Color(0.027f,0.027f,0.027f,1f);
	public static Color clotheColor_White = Color.white;
	
	public static int[] clotheColor_Red_ClotheIndex={0,10,12,13,16,17,19};
	public static int[] clotheColor_Orange_ClotheIndex={2,4};
	public static int[] clotheColor_Black_ClotheIndex={5,6,7,8,9,11,14,18,20,21,22,23,24};
	/// <summary>
	/// Together the four *_ClotheIndex arrays cover every index 0..24 of str_clothe_name exactly
	/// once.
	/// </summary>
	public static int[] clotheColor_White_ClotheIndex={1,3,15};
	
	/// <summary>
	/// Five ratios, non-decreasing from 3 to 10.
	/// </summary>
	public static int[] combineCardRatio={3,3,4,6,10};
	
	/// <summary>
	/// One builder shared by every caller, so each use must clear it first and must not keep it
	/// across another call that also uses it.
	/// </summary>
	public static StringBuilder stringBuilder = new StringBuilder();
	
	/// <summary>
	/// 40 entries in four blocks: eight alternating 1,2; twelve cycling 3,4,5; twelve cycling
	/// 6,7,8; eight alternating 9,10. No block holds a value below the block before it.
	/// </summary>
	public static int [] levelMode_TeamLevel = {
		1,2,1,2,1,2,1,2,3,4,5,3,4,5,3,4,5,3,4,5,6,7,8,6,7,8,6,7,8,6,7,8,9,10,9,10,9,10,9,10,
	};
	
	/// <summary>
	/// Runs once, after all the static field initializers, before Global is first used.
	/// </summary>
	static Global()
	{
		Debug.Log("Global awake");
	}
	
	/// <summary>
	/// Builds mission text by splicing para into a fixed phrase for the matching MissionType; with
	/// SCORE and para 20 it returns "Get 20 points". WIN ignores para.
	/// </summary>
	public static string getLevelMode_StrMission(int mission,int para)
	{
		// Casting any int to the enum succeeds, so a code with no matching case falls through the
		// switch rather than throwing.
		switch((MissionType)mission)
		{
		case MissionType.WIN:
			return "Defeat the opponent";
		case MissionType.SCORE:
			return "Get "+para+" points";
		case MissionType.DUNK:
			return "Play "+para+" slam dunk";
		case MissionType.THREE:
			return "Play "+para+" three-pointers";
		case MissionType.PASS:
			return "Play "+para+" passes";
		case MissionType.STEAL:
			return "Play "+para+" steals";
		case MissionType.BLOCK:
			return "Play "+para+" blocks";
		case MissionType.GREATSCORE:
			return para+" points beyond the opponent";
		case MissionType.QUARTERSCORE:
			return"Get "+para+" points any quarters";
		}
		
		// The unmatched case logs an error and returns string.Empty, so callers get empty text
		// instead of an exception.
		LogUtils.Error("not find mission type");
		return string.Empty;
	}
	
}
