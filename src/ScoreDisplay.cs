/*
 * Shows the current score and high score of whichever mini-game scene is loaded, and writes the
 * current score to PlayerPrefs every frame. Start caches the labels and, per scene, the component
 * that holds the score. Update then picks its branch by scene name again, so the two checks must
 * agree. Flappy and Bubble read static score fields and need no lookup.
 */
using UnityEngine;

public class ScoreDisplay : MonoBehaviour {
	private HighScore racingScores;
	private Score fallDown;
	private GameController memory;
	private GUIManager infinite;
	private UILabel scoreDisplay;
	private UILabel highScoreDisplay;

	void Start () 
	{
		highScoreDisplay = GameObject.Find("HighScore Display").GetComponent<UILabel>();
		scoreDisplay = GameObject.Find("Score Display").GetComponent<UILabel>();
		if (Application.loadedLevelName == "CarRacing")
		{
			racingScores = GameObject.Find("high score").GetComponent<HighScore>();
		}

		if (Application.loadedLevelName == "FallDown")
		{
			fallDown = GameObject.Find("player").GetComponent<Score>();
		}
		if (Application.loadedLevelName == "Memory")
		{
			memory = GameObject.Find("GameController").GetComponent<GameController>();
		}
		if (Application.loadedLevelName == "InfiniteCar")
		{
			infinite = GameObject.Find("Canvas").GetComponent<GUIManager>();
		}
	}
	
	void Update () 
	{
		// CarRacing is the only branch that takes its high score from a component rather than
		// PlayerPrefs. It rounds the float total before showing and saving it, so 12.6 is shown
		// and stored as 13.
		if (Application.loadedLevelName == "CarRacing")
		{
			highScoreDisplay.text = racingScores.highScore.ToString();
			scoreDisplay.text = Mathf.Round(PlayerMover.totalScore).ToString();
			PlayerPrefs.SetFloat("ScoreCarRacing", Mathf.Round(PlayerMover.totalScore));
		}
		if (Application.loadedLevelName == "Flappy")
		{
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreFlappy").ToString();
			scoreDisplay.text = Generate.score.ToString();
			PlayerPrefs.SetInt("ScoreFlappy", Generate.score);
		}

		if (Application.loadedLevelName == "Bubble")
		{
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreBubble").ToString();
			scoreDisplay.text = FallEffect.score.ToString();
			PlayerPrefs.SetInt("ScoreBubble", FallEffect.score);
		}
		if (Application.loadedLevelName == "FallDown")
		{
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreFallDown").ToString();
			scoreDisplay.text = fallDown.score.ToString();
			PlayerPrefs.SetInt("ScoreFallDown", fallDown.score);
		}
		if (Application.loadedLevelName == "Memory")
		{
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreMemory").ToString();
			scoreDisplay.text = memory.score.ToString();
			PlayerPrefs.SetInt("ScoreMemory", memory.score);
		}
		if (Application.loadedLevelName == "InfiniteCar")
		{
			highScoreDisplay.text = PlayerPrefs.GetInt("HighScoreInfinite").ToString();
			scoreDisplay.text = infinite.distanceTraveled.ToString();
			// Only the current score is saved here. The HighScore keys shown by the other branches
			// are read but never written in this class.
			PlayerPrefs.SetInt("ScoreInfinite", infinite.distanceTraveled);
		}
	}
}
