    /*
     * Confirmation panel shown before a short run. initialize builds it from a prefab under the
     * level select canvas, Start hides the grade select bar, and OnDestroy shows the bar and the
     * default level panel again. Going back either leaves the ConfirmShortRun scene or destroys
     * the panel.
     */
    using UnityEngine;
    using UnityEngine.UI;
    using System;

    public class ShortRunChallengeConfirmPanelUi : CustomPanel
    {
        public static ShortRunChallengeConfirmPanelUi initialize() {
            GameObject go = (GameObject)Instantiate(Resources.Load("Prefabs/UI/LevelSelect/ShortRunStartConfirmPanel"));
            go.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);
            go.GetComponent<RectTransform>().FillParentContainer();

            return go.GetComponent<ShortRunChallengeConfirmPanelUi>();
        }

        void Start() {
            Time.timeScale = 1;
            if (FindObjectOfType<MenuBarGradeSelectPanelUi>() != null) {
                FindObjectOfType<MenuBarGradeSelectPanelUi>().setVisibility(false);
            }
        }

        void OnDestroy() {
            // Either object may be missing, in which case FindObjectOfType returns null and the
            // call throws. The exception is caught, but a missing bar also skips restoring the
            // level panel.
            try {
                FindObjectOfType<MenuBarGradeSelectPanelUi>().setVisibility(true);
                FindObjectOfType<SelectLevelScreenUi>().showDefaultPaddlerPane();
            }
            catch (System.NullReferenceException) { }
        }

        public void clickGoBack() {
            if (UnityEngine.Application.loadedLevelName == "ConfirmShortRun") {
                ScreenLoader.getInstance().loadPaddleMenu();
                return;
            }

            Destroy(gameObject);
        }

        public void clickLaunch() {
            LevelLauncher.launchGame();
        }
    }
