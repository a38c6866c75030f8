    /*
     * Shows timed hints at the start of a run. A milestone message appears when the all-time
     * completed run count is exactly 30, 40 or 70. Then, only on grade ONE access 1, a hint is
     * chosen by how often that level has been attempted. Each message appears two seconds after
     * Start through InGameMessage.
     */
    using UnityEngine;
    using System.Collections;

    public class Run1TrainingBuddy : MonoBehaviour
    {
        /// <summary>
        /// The attempt count is stored in PlayerPrefs, so it carries over between sessions.
        /// </summary>
        private readonly string levelAttemptedKey = "g1l1_attempted_count";
        private int LevelAttempts {
            get {
                // A missing key is first written as 0, so the first read returns 0 and creates the
                // entry.
                if (!PlayerPrefs.HasKey(levelAttemptedKey)) {
                    LevelAttempts = 0;
                }
                return PlayerPrefs.GetInt(levelAttemptedKey);
            }
            set {
                PlayerPrefs.SetInt(levelAttemptedKey, value);
            }
        }

        void Start() {
            // These are exact matches, so each milestone message fires only on the run where the
            // count equals that value.
            if (StatsRecords.AllTimeRunsComplete.getInstance().Value == 30) {
                this.StartCoroutine(displayMessage("THANKS FOR PLAYING YAKIN'. ENJOY YOUR RIVER-SUBSTITUTE"));
            }

            if (StatsRecords.AllTimeRunsComplete.getInstance().Value == 40) {
                this.StartCoroutine(displayMessage("ENJOYING YAKIN'? PLEASE TAKE A MOMENT TO REVIEW IT ON THE APP STORE"));
            }

            if (StatsRecords.AllTimeRunsComplete.getInstance().Value == 70) {
                this.StartCoroutine(displayMessage("THINK THIS IS ACE? REAL-KAYAKING IS ALMOST AS FUN TOO!"));
            }

            // Any other grade or access leaves after the milestone checks, without counting an
            // attempt.
            if (Level.getInstance().grade != Grade.ONE || Level.getInstance().access != 1) {
                Destroy(gameObject);
                return;
            }

            // The first attempt raises the count to 1 and shows nothing. Hints begin on the second
            // attempt, and every attempt from the eighth on repeats the last hint.
            LevelAttempts += 1;
            if (LevelAttempts == 2) {
                this.StartCoroutine(displayMessage("HOLD THIS LEFT + THIS RIGHT BUTTON TO GO FORWARDS"));
            }

            if (LevelAttempts == 3) {
                this.StartCoroutine(displayMessage("THE FORWARD BUTTONS ARE THESE TWO CLOSEST TO YOU..."));
            }

            if (LevelAttempts == 4) {
                this.StartCoroutine(displayMessage("BE SURE TO CHECK OUT THE TRAINING SCREEN"));
            }

            if (LevelAttempts == 5) {
                this.StartCoroutine(displayMessage("HOLD LEFT + RIGHT TO GO FORWARDS"));
            }

            if (LevelAttempts == 6) {
                this.StartCoroutine(displayMessage("MAYBE HIT THE TRAINING FIRST :)"));
            }

            if (LevelAttempts == 7) {
                this.StartCoroutine(displayMessage("TRY THE TRAINING SCREEN ON THE YAKIN' INTRO PAGE"));
            }

            if (LevelAttempts >= 8) {
                this.StartCoroutine(displayMessage("VISIT http://kayakgame.example/yakin/training FOR TIPS"));
            }
        }

        private IEnumerator displayMessage(string message) {
            yield return new WaitForSeconds(2f);
            InGameMessage.instantiate(message, InGameMessagePosition.LOW);
        }
    }
