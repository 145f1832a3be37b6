/// <summary>
/// Static state carried across scene loads: the level being played and whether the player came back
/// from it to the menu.
/// </summary>
public static class Storage
{
	public static int currentLevel;

	public static bool cameFromGiveUp;
}
