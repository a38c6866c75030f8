    using UnityEngine;

    namespace LevelSelect
    {
        /// <summary>
        /// This is the Text UI element that shows name of a record holder on RunSelectMenu
        /// </summary>
        public class ResultName : MonoTextUi
        {

            /// <summary>
            /// A null holder leaves the previous text in place, so a reused element keeps showing
            /// the last name.
            /// </summary>
            public void refreshData(LevelMap levelMap) {
                string lastKnownRecordHolder = levelMap.BestTimeHolder;
                if (lastKnownRecordHolder == null) {
                    return;
                }

                value = lastKnownRecordHolder;
            }
        }
    }
