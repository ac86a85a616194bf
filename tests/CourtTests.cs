/*
 * Tests the mission goal texts and completion rule, the court positions derived from other points,
 * the viewport camera and the material scripts. They read static Global values and build objects
 * through Program helpers. Host.log and Host.loadScene run Host's static start-up first, and the
 * assembly-wide setting in Host.cs keeps these tests from running alongside StartTests, which
 * share the same statics.
 */
using UnityEngine;
using Xunit;

public class CourtTests
{
	[Theory]
	[InlineData(MissionType.WIN, "Defeat the opponent")]
	[InlineData(MissionType.SCORE, "Get 12 points")]
	[InlineData(MissionType.DUNK, "Play 12 slam dunk")]
	[InlineData(MissionType.THREE, "Play 12 three-pointers")]
	[InlineData(MissionType.PASS, "Play 12 passes")]
	[InlineData(MissionType.STEAL, "Play 12 steals")]
	[InlineData(MissionType.BLOCK, "Play 12 blocks")]
	[InlineData(MissionType.GREATSCORE, "12 points beyond the opponent")]
	[InlineData(MissionType.QUARTERSCORE, "Get 12 points any quarters")]
	public void EachMissionTypeHasItsGoalText(MissionType type, string text)
	{
		// The amount 12 is put into each text except WIN's, which has no number.
		Assert.Equal(text, Global.getLevelMode_StrMission((int)type, 12));
	}
	
	[Fact]
	public void AnUnknownMissionTypeLogsAnErrorAndHasNoText()
	{
		string text = null;
		// Host.log captures the logged error while the lambda keeps the returned value, which is
		// an empty string rather than null.
		string log = Host.log(() => text = Global.getLevelMode_StrMission(9, 12));
		Assert.Equal("", text);
		Assert.Contains("not find mission type", log);
	}
	
	[Fact]
	public void AMissionIsFinishedWhenTheCountReachesItsAmount()
	{
		Mission mission = new Mission();
		mission.setMission(MissionType.DUNK, 3);
		// Completion is count at least amount: with amount 3, a count of 2 is unfinished, and
		// counts of 3 and 4 are finished.
		Assert.False(mission.IsFinishMission(2));
		Assert.True(mission.IsFinishMission(3));
		Assert.True(mission.IsFinishMission(4));
	}
	
	[Fact]
	public void TheDerivedCourtPointsMirrorTheirSources()
	{
		// The right-side points mirror the left ones across z = 0, for example ground z 12.325
		// becomes -12.325. Backboard z is compared to 4 decimals because it is computed in float.
		Assert.Equal(14.5f, Global.posBaseLineLeft.z);
		Assert.Equal("(0, 0, 12.325)", Global.posBallIn_Left_Ground.ToString());
		Assert.Equal(13f, Global.posBallIn_Left_Backboard.z, 4);
		Assert.Equal("(0, 3.05, -12.325)", Global.posBallIn_Right_Basketry.ToString());
		Assert.Equal("(0, 0, -12.325)", Global.posBallIn_Right_Ground.ToString());
		Assert.Equal(-13f, Global.posBallIn_Right_Backboard.z, 4);
		Assert.Equal(3.05f, Global.posBallIn_Right_Backboard.y);
		Assert.Equal("(-14.5, 6, -3)", Global.cameraPos_Right.ToString());
	}
	
	[Fact]
	public void TheViewportCameraFollowsItsCorners()
	{
		Host.loadScene(Global.sceneMainmenu);
		// The expected rect fits an 800 by 480 screen centred on the origin: x (-200+400)/800 =
		// 0.25, width 400/800 = 0.5, bottom (-100+240)/480 = 140/480, height 200/480.
		UIViewport viewport = Program.viewportCamera(new Vector3(-200f, 100f, 0f), new Vector3(200f, -100f, 0f));
		// LateUpdate is sent by hand so the camera recomputes without waiting for a frame.
		viewport.gameObject.SendMessage("LateUpdate");
		Assert.Equal(new Rect(0.25f, 140f / 480f, 0.5f, 200f / 480f), viewport.camera.rect);
		Assert.Equal(200f / 480f, viewport.camera.orthographicSize);
		
		viewport.topLeft.position = new Vector3(-400f, 240f, 0f);
		viewport.bottomRight = null;
		viewport.gameObject.SendMessage("LateUpdate");
		// With one corner missing, the moved corner is ignored and the previous rect stays.
		Assert.Equal(new Rect(0.25f, 140f / 480f, 0.5f, 200f / 480f), viewport.camera.rect);
	}
	
	[Fact]
	public void TheMaterialScriptsSetQueueOffsetScaleAndColour()
	{
		Material material = new Material();
		int queue = material.renderQueue;
		Program.renderQueue(material);
		// The script raises the queue by 2 from whatever the material started with.
		Assert.Equal(queue + 2, material.renderQueue);
		ChangeNumTest number = Program.numberMaterial(0.3f, 0.5f);
		Assert.Equal("(0.3, 0.5)", number.material_num.GetTextureOffset("_MainTex").ToString());
		Assert.Equal(Color.green, number.material_num.GetColor("_Color"));
		MirrorTest mirror = Program.mirrorMaterial();
		Assert.Equal("(-1, 1)", mirror.material.GetTextureScale("_MainTex").ToString());
		// A texture scale of -1 on x flips the texture horizontally.
		Assert.Equal("(-0.382, 0.82)", mirror.material.GetTextureOffset("_MainTex").ToString());
	}
}
