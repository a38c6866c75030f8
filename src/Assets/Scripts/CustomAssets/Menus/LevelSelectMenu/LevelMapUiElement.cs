    /*
     * Shows one level map's tile on the run select panel. refreshData looks up the LevelMap for
     * MapNumber and passes it to the child name, record and lock-icon elements. Start then adds a
     * star prefab for the map's best rating. Start reads levelMap, so refreshData has to run
     * first. SelectLevelScreenUi does this by refreshing the new panel in the same frame it builds
     * it.
     */
    using LevelSelect;
    using UnityEngine;
    using UnityEngine.UI;

    public class LevelMapUiElement : MonoBehaviour
    {
        public int MapNumber;

        private LevelMap levelMap;

        // Use this for initialization
        void Start() {
            updateStars();
        }

        public void refreshData() {
            levelMap = LevelLauncher.levelMaps.getLevelMapFor(MapNumber);

            GetComponentInChildren<ResultName>().refreshData(levelMap);
            GetComponentInChildren<ResultRecord>().refreshData(levelMap);

            bool setLockedIconVisible = false;
            if (!levelMap.LevelPlayable) {
                setLockedIconVisible = true;
            }
            GetComponentInChildren<SelectRunLockedUiElement>().setImageVisible(setLockedIconVisible);
        }


        private void updateStars() {

            // A rating of NONE, or any other value, keeps 0 stars, so a playable map with no
            // rating loads the SelectLevelStars0 prefab.
            int stars = 0;
            switch (levelMap.BestScoreRating) {
                case ScoreRating.BRONZE:
                	stars = 1;
                	break;
            	case ScoreRating.SILVER:
                	stars = 2;
                	break;
            	case ScoreRating.GOLD:
                	stars = 3;
                	break;
            }

            if (!levelMap.LevelPlayable) {
                return;
            }

            string path = "Prefabs/Menus/LevelSelect/SelectLevelStars" + stars;
            GameObject obj = (GameObject)Instantiate(Resources.Load(path));
            obj.transform.SetParent(this.transform, false);

            obj.GetComponent<RectTransform>().sizeDelta = Vector2.zero;
            obj.GetComponent<RectTransform>().anchorMin = Vector2.zero;
            obj.GetComponent<RectTransform>().anchorMax = new Vector2(1, 0.3f);
        }
    }
