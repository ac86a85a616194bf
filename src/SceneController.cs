/// <summary>
/// Keeps the next level's index, starting at the main menu scene.
/// </summary>
public class SceneController
{
	public static int nextLevel = Global.sceneMainmenu;
}
