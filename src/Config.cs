/*
 * The game's plain settings. trainScale is the train's base scale: each scene scales the shared
 * train by it when it takes the train over.
 */

public static class Config
{
	public static float trainScale = 1f;
}
