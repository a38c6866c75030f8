    /*
     * Once at Start, sets the attached Text to the river grade name that LevelMap gives for the
     * current Level's grade.
     */
    using UnityEngine;
    using UnityEngine.UI;

    namespace LevelScoreStats {
        public class Title : MonoBehaviour
        {

            // Use this for initialization
            void Start() {
                Text t = GetComponent<Text>();

                string text = LevelMap.getRiverGrandeName(Level.getInstance().grade);

                t.text = text;
            }
        }
    }
