using UnityEngine;

/// <summary>
/// The run's score. Each run's scene starts a new one.
/// </summary>
public class Score : MonoBehaviour {
	public int score;

	public static Score getInstance() {
		Score instance = FindObjectOfType<Score>();
		if (instance == null) {
			instance = new GameObject("Score").AddComponent<Score>();
		}
		return instance;
	}

	public static void increaseScore(int points, Vector3 position) {
		getInstance().score += points;
	}

	public int getFinalScore() {
		return score + Menu.RunOver.TimePoints.calculate();
	}
}
