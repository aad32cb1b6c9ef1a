/// <summary>
/// Level number to play, default 1, set before a Level is built.
/// </summary>
public class GameManager {
	public static int LevelNumberToPlay = 1;
}
