    /*
     * Shows the level map's best time, formatted by Timer.formatString. When no time is recorded,
     * the text is left as it was.
     */
    using UnityEngine;

    namespace LevelSelect {
        public class ResultRecord : MonoTextUi
        {

            public void refreshData(LevelMap levelMap) {
                float? timeRecord = levelMap.BestTime;

                if (timeRecord == null) {
                    return;
                }

                string formattedTime = Timer.formatString((float)timeRecord);
                value = formattedTime;
            }
        }
    }
