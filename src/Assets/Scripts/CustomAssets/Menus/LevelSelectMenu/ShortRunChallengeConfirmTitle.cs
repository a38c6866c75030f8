    /*
     * At Start, sets the attached Text to the name of LevelLauncher's current map.
     */
    using UnityEngine;
    using UnityEngine.UI;

    public class ShortRunChallengeConfirmTitle : MonoBehaviour
    {
        void Start() {
            GetComponent<Text>().text = LevelLauncher.levelMap.MapName;
        }
    }
