    /*
     * At Start, writes into the attached Text the score needed for the rating chosen by
     * displayForScore (bronze, silver or gold), read from the current Level.LevelMap.
     */
    using UnityEngine;
    using UnityEngine.UI;

    public class ShortRunChallengeConfirmInfoTextUi : MonoBehaviour
    {
        public ScoreRating displayForScore = ScoreRating.BRONZE;

        void Start() {
            GetComponent<Text>().text = getMessageFor(displayForScore);
        }

        private string buildMessageFor(int scoreRequired) {
            // Concatenating with an empty string turns the number into text, so 1500 becomes
            // "1500".
            return "" + scoreRequired;
        }

        private string getMessageFor(ScoreRating rating) {
            LevelMap levelMap = Level.LevelMap;

            if (levelMap == null) {
                throw new UnityException("LevelMap is null");
            }

            switch (rating) {
                case ScoreRating.BRONZE:
                    return this.buildMessageFor(levelMap.ScoreForBronze);
                case ScoreRating.SILVER:
                    return this.buildMessageFor(levelMap.ScoreForSilver);
                case ScoreRating.GOLD:
                    return this.buildMessageFor(levelMap.ScoreForGold);
                default:
                    // Any rating other than these three, such as NONE, shows the literal text
                    // "null".
                    return "null";
            }
        }
    }
