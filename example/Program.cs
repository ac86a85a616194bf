// The start: plays the engine's part and nothing more. It builds the objects that the game's scenes would hold,
// sends them the messages that Unity would, in Unity's order, and prints what they did.
using System;
using System.Threading;
using UnityEngine;

public class Program
{
	static void Main()
	{
		Console.WriteLine("== start-up: the first scene's Platform wakes");
		// startUp skips build(), so the Platform's object is active from birth: AddComponent runs
		// its Awake and OnEnable at once, and it never gets a Start message.
		Platform platform = startUp();
		// Index 38 is printed as the last team, which holds only while teamDatas has 39 rows; the
		// Length printed beside it shows the real count.
		TeamData team = LoadData.teamDatas[38];
		Console.WriteLine("Team: " + LoadData.teamDatas.Length + " rows, the last " + team.data_number + " " + team.data_name + " (" + team.data_name_abbr + "), rate " + team.data_rate + ", " + team.data_location + ", star " + team.data_star);
		Console.WriteLine("Level: " + LoadData.levelTeams.Length + " rows, the last team " + LoadData.levelTeams[39] + " with missions " + LoadData.levelDatas[39, 0] + "x" + LoadData.levelDatas[39, 1] + ", " + LoadData.levelDatas[39, 2] + "x" + LoadData.levelDatas[39, 3] + ", " + LoadData.levelDatas[39, 4] + "x" + LoadData.levelDatas[39, 5]);
		// The AI tables are indexed by difficulty first, then by row: Length counts difficulties
		// and [0].Length counts rows, so [3][33] is the last entry when there are 4 difficulties
		// of 34 rows.
		Console.WriteLine("AIOffense, AIControl, AIBalance: " + LoadData.AI_Offense[0].Length + " rows of " + LoadData.AI_Offense.Length + " difficulties, the last offense " + LoadData.AI_Offense[3][33] + ", control " + LoadData.AI_Control[3][33] + ", balance " + LoadData.AI_Balance[3][33]);
		Console.WriteLine("NumberLocation: " + LoadData.numberTextureIndex.Length + " rows, the last at (" + LoadData.numberOffsetX[53] + ", " + LoadData.numberOffsetY[53] + ") on texture " + LoadData.numberTextureIndex[53]);
		
		Console.WriteLine("== loading screen");
		// Read before the loading screen is built, so the tip printed is the index as start-up
		// left it, whatever the screen does when it wakes; the +1 turns the zero-based index into
		// a count from one.
		int tip = GameData.indexOfLoadingTips;
		Loading loading = loadingScreen();
		Console.WriteLine("tip " + (tip + 1) + ": " + loading.textTips.text);
		int width = loading.spriteLine.width;
		Console.WriteLine("bar: " + width + "x" + loading.spriteLine.height);
		// Nothing caps the frames: loadedLevel changes only in Application.finishLoading at a
		// frame's end, after a LoadLevelAsync call, so the loop waits until the main menu index is
		// requested.
		while(Application.loadedLevel != Global.sceneMainmenu)
		{
			frame(loading.gameObject);
			if(loading.spriteLine.width != width)
			{
				width = loading.spriteLine.width;
				Console.WriteLine("bar: " + width + "x" + loading.spriteLine.height);
			}
		}
		// Both checks use Object's ==, under which a destroyed component equals null; the level
		// load destroyed every object not marked by DontDestroyOnLoad, so "kept" means the
		// Platform's GameObject was marked.
		Console.WriteLine("scene " + Application.loadedLevel + " (main menu) loaded; the loading screen is " + (loading == null ? "gone" : "still there") + ", the Platform " + (platform == null ? "gone" : "kept"));
		
		Console.WriteLine("== main menu: watch an ad for a reward");
		UICoinGroup coins = coinGroup();
		ADButton button = adButton();
		GameObject panel = button.adReward.transform.parent.gameObject;
		Console.WriteLine("the button offers " + button.labelCount.text + (button.isGem ? " gem" : " coins") + " (" + GameData.ADGemCount + " ad gems so far); reward panel open: " + panel.active);
		frame(button.gameObject);
		Console.WriteLine("background: " + (button.textureBg.mainTexture == button.textureAvailable ? "available" : "unavailable"));
		button.gameObject.SendMessage("OnClick");
		// The ad SDK's coroutine takes its first step inside the click and reports the video as
		// watched at the end of the first frame; three frames leave room after that answer.
		for(int i=0;i<3;i++)
		{
			frame(button.gameObject);
		}
		// AdTests shows the same case: with IsFinishTutorial false the click asks the ad SDK for
		// nothing and the panel stays closed.
		if(!panel.active)
		{
			Console.WriteLine("the click did nothing: this save has not finished the tutorial (IsFinishTutorial=0)");
		}else
		{
			Console.WriteLine("reward panel open: " + panel.active + ", showing " + button.adReward.labelCount.text + "; coins " + GameData.CoinCount + ", gems " + GameData.GemCount);
			button.adReward.gameObject.SendMessage("OnClick");
			Console.WriteLine("reward panel open: " + panel.active + "; coins " + coins.labelCoin.text + ", gems " + coins.labelGem.text + ", ad gems " + GameData.ADGemCount + "; the button offers " + button.labelCount.text);
		}
		
		Console.WriteLine("== viewport camera");
		// With the screen at 800x480 and the main camera at the origin with orthographicSize 240,
		// WorldToScreenPoint gives one pixel per world unit, so these corners project to screen
		// points (200, 340) and (600, 140).
		UIViewport viewport = viewportCamera(new Vector3(-200f, 100f, 0f), new Vector3(200f, -100f, 0f));
		viewport.gameObject.SendMessage("LateUpdate");
		Console.WriteLine("corners " + viewport.topLeft.position + " and " + viewport.bottomRight.position + ": rect " + viewport.camera.rect + ", orthographicSize " + viewport.camera.orthographicSize);
		
		Console.WriteLine("== material scripts");
		Material material = new Material();
		// A new Material starts at render queue 2000 here, so the second number shows what
		// AddRenderQue did to it.
		Console.Write("render queue " + material.renderQueue);
		renderQueue(material);
		Console.WriteLine(", after AddRenderQue " + material.renderQueue);
		ChangeNumTest number = numberMaterial(0.3f, 0.5f);
		Console.WriteLine("number: offset " + number.material_num.GetTextureOffset("_MainTex") + ", _Color " + number.material_num.GetColor("_Color"));
		MirrorTest mirror = mirrorMaterial();
		Console.WriteLine("mirror: scale " + mirror.material.GetTextureScale("_MainTex") + ", offset " + mirror.material.GetTextureOffset("_MainTex"));
		
		// frame() never sends OnApplicationFocus, so it is sent once by hand before the saved tip
		// index is printed.
		platform.gameObject.SendMessage("OnApplicationFocus");
		Console.WriteLine("== saved: the next start shows tip " + (GameData.indexOfLoadingTips + 1));
	}
	
	// What each scene holds, built as the engine builds it; the tests build them the same way.
	public static Platform startUp()
	{
		return new GameObject("Platform").AddComponent<Platform>();
	}
	
	public static Loading loadingScreen()
	{
		// Fields are set while the object is inactive, so the Awake and OnEnable that start()
		// triggers already see them.
		Loading loading = build<Loading>("Loading");
		loading.spriteLine = new GameObject("Line").AddComponent<UISprite>();
		loading.textTips = new GameObject("Tips").AddComponent<UILabel>();
		return start(loading);
	}
	
	public static UICoinGroup coinGroup()
	{
		UICoinGroup coins = build<UICoinGroup>("CoinGroup");
		coins.labelCoin = new GameObject("CoinCount").AddComponent<UILabel>();
		coins.labelGem = new GameObject("GemCount").AddComponent<UILabel>();
		return start(coins);
	}
	
	// The ad button, and its reward under a panel of its own.
	public static ADButton adButton()
	{
		ADButton button = build<ADButton>("ADButton");
		button.textureAvailable = new Texture();
		button.textureUnAvailable = new Texture();
		button.textureBg = new GameObject("Background").AddComponent<UITexture>();
		button.spriteCoin = new GameObject("Coin").AddComponent<UISprite>();
		button.spriteGem = new GameObject("Gem").AddComponent<UISprite>();
		button.labelCount = new GameObject("Count").AddComponent<UILabel>();
		// Unlike the button, RewardPanel and its ADReward child are active when made, so ADReward
		// wakes inside AddComponent, before the lines below set its fields; start() does not reach
		// them, as they are not under the button.
		ADReward reward = child("ADReward", new GameObject("RewardPanel")).AddComponent<ADReward>();
		reward.spriteCoin = child("Coin", reward.gameObject).AddComponent<UISprite>();
		reward.spriteGem = child("Gem", reward.gameObject).AddComponent<UISprite>();
		reward.labelCount = child("Count", reward.gameObject).AddComponent<UILabel>();
		reward.adButton = button;
		button.adReward = reward;
		return start(button);
	}
	
	// A main camera that shows 240 world units above and below its centre, and a viewport camera between two corners.
	public static UIViewport viewportCamera(Vector3 topLeft, Vector3 bottomRight)
	{
		GameObject mainCamera = new GameObject("Main Camera");
		mainCamera.tag = "MainCamera";
		// 240 is half of the 480-pixel screen height, so this camera maps one world unit to one
		// pixel.
		mainCamera.AddComponent<Camera>().orthographicSize = 240f;
		UIViewport viewport = build<UIViewport>("Viewport Camera");
		viewport.gameObject.AddComponent<Camera>();
		viewport.topLeft = new GameObject("TopLeft").transform;
		viewport.topLeft.position = topLeft;
		viewport.bottomRight = new GameObject("BottomRight").transform;
		viewport.bottomRight.position = bottomRight;
		return start(viewport);
	}
	
	public static void renderQueue(Material material)
	{
		Renderer quad = build<Renderer>("Quad");
		quad.material = material;
		quad.gameObject.AddComponent<AddRenderQue>();
		start(quad);
	}
	
	public static ChangeNumTest numberMaterial(float offsetX, float offsetY)
	{
		ChangeNumTest number = build<ChangeNumTest>("Number");
		number.material_num = new Material();
		number.offsetX = offsetX;
		number.offsetY = offsetY;
		return start(number);
	}
	
	public static MirrorTest mirrorMaterial()
	{
		MirrorTest mirror = build<MirrorTest>("Mirror");
		mirror.material = new Material();
		return start(mirror);
	}
	
	// An object as a scene holds it: built inactive, so that its fields are set before it wakes.
	static T build<T>(string name) where T : Component, new()
	{
		GameObject obj = new GameObject(name);
		// The Transform made by the constructor has already woken; deactivating first keeps the
		// component added next from waking until start().
		obj.SetActiveRecursively(false);
		return obj.AddComponent<T>();
	}
	
	// Activated, the object wakes (Awake, OnEnable); then it starts.
	static T start<T>(T component) where T : Component
	{
		component.gameObject.SetActiveRecursively(true);
		component.gameObject.SendMessage("Start");
		return component;
	}
	
	static GameObject child(string name, GameObject parent)
	{
		GameObject obj = new GameObject(name);
		// Setting parent adds the object to the parent's children, which is how
		// SetActiveRecursively reaches it.
		obj.transform.parent = parent.transform;
		return obj;
	}
	
	// One frame: Update, then the end of the frame, at about 60 frames a second.
	public static void frame(GameObject obj)
	{
		obj.SendMessage("Update");
		// A level requested during this Update loads here, and coroutines step after it.
		MonoBehaviour.EndOfFrame();
		// 16 ms per frame is about 60 frames a second, and it keeps Time.realtimeSinceStartup
		// moving between frames.
		Thread.Sleep(16);
	}
}
