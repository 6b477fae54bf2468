using UnityEngine;

// Score holders of the minigames, with only what ScoreDisplay reads; the minigames' play is not part
// of these scripts.

public class HighScore : MonoBehaviour
{
	public float highScore;

	void Start()
	{
		highScore = PlayerPrefs.GetFloat("HighScoreCarRacing");
	}
}

public class Score : MonoBehaviour
{
	public int score;
}

public class GameController : MonoBehaviour
{
	public int score;
}

public class GUIManager : MonoBehaviour
{
	public int distanceTraveled;
}

public class PlayerMover : MonoBehaviour
{
	public static float totalScore;
}

public class Generate : MonoBehaviour
{
	public static int score;
}

public class FallEffect : MonoBehaviour
{
	public static int score;
}
