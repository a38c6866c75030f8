    /*
     * When the object starts, writes "Highest Score: " followed by SaveLoadManager.highScore into
     * the attached Text.
     */
    using UnityEngine;
    using UnityEngine.UI;

    public class LevelSecectStatsScoreTextUi : MonoBehaviour
    {
        // Use this for initialization
	    void Start () {
		    string highscore = "Highest Score: " + SaveLoadManager.highScore;
            GetComponent<Text>().text = highscore;
	    }
    }
