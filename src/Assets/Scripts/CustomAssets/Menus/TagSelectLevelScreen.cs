    /*
     * Drives the level select scene. Grade buttons, swipes and menu buttons call into this class,
     * and each show method instantiates a panel prefab under TagLevelSelectCanvas, flying it in
     * while the current TagUiPanel flies out. Grade choices go to the scene's SelectLevelScreen,
     * which Start requires to exist. While a transition runs, the Animating flag from CustomPanel
     * blocks the level, settings and yak transitions. The grade buttons' highlight follows the
     * chosen grade and is cleared for any other panel.
     */
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// This script sits on the non-persistent level select UI. It is only included in the scene where level select takes place.
    /// </summary>
    public class SelectLevelScreenUi : CustomPanel
    {
        private SelectLevelScreen selectLevelScreen;

        /// <summary>
        /// Holds the last grade shown by showLevelSelectPanel. Before the first call it has Grade's
        /// default value, which also decides the direction of the first fly.
        /// </summary>
        private Grade selectedGrade;

        void Start() {
            selectLevelScreen = FindObjectOfType<SelectLevelScreen>();

            if (selectLevelScreen == null) {
                throw new UnityException("This should have been initialized");
            }
        }

        /// <summary>
        /// Steps one grade up, from ONE through FIVE. At FIVE or any later grade nothing happens,
        /// so swiping stops at the last grade.
        /// </summary>
        public void selectNextGrade() {
            switch (selectedGrade) {
                case Grade.ONE:
                    selectGrade2();
                    break;
                case Grade.TWO:
                    selectGrade3();
                    break;
                case Grade.THREE:
                    selectGrade4();
                    break;
                case Grade.FOUR:
                    selectGrade5();
                    break;
            }
        }

        /// <summary>
        /// The reverse of selectNextGrade: steps one grade down and does nothing at ONE.
        /// </summary>
        public void selectPreviousGrade() {
            switch (selectedGrade) {
                case Grade.TWO:
                    selectGrade1();
                    break;
                case Grade.THREE:
                    selectGrade2();
                    break;
                case Grade.FOUR:
                    selectGrade3();
                    break;
                case Grade.FIVE:
                    selectGrade4();
                    break;
            }
        }

        /// <summary>
        /// Shows SelectLevelScreen's default level panel; the confirm panel calls this when it is
        /// destroyed.
        /// </summary>
        public void showDefaultPaddlerPane() {
            selectLevelScreen.showLevelPanel();
        }

        public void clickViewPlayerStatsButton() {
            Time.timeScale = 1;
            showPaddlerInfoPanel();
        }

        public void clickShowSettingsButton() {
            showSettingsPanel();
        }

        public void selectGrade1() {
            selectLevelScreen.showLevelPanel(Grade.ONE);
        }

        public void selectGrade2() {
            selectLevelScreen.showLevelPanel(Grade.TWO);
        }

        public void selectGrade3() {
            selectLevelScreen.showLevelPanel(Grade.THREE);
        }

        public void selectGrade4() {
            selectLevelScreen.showLevelPanel(Grade.FOUR);
        }

        public void selectGrade5() {
            selectLevelScreen.showLevelPanel(Grade.FIVE);
        }

        public void showShortRaceChallengeInfoPanel() {
            // Allows only one confirm panel at a time. Animating is not checked here.
            if (FindObjectOfType<ShortRunChallengeConfirmPanelUi>() != null) {
                return;
            }

            bool isFlyingLeft = true;
            // Stays null when there is no TagUiPanel, and transitionPanels then only flies the new
            // panel in.
            RectTransform foreGround = null;
            if (FindObjectOfType<TagUiPanel>() != null) {
                foreGround = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();
            }

            GameObject arrivalPanel = ShortRunChallengeConfirmPanelUi.initialize().gameObject;

            arrivalPanel.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);

            transitionPanels(foreGround, arrivalPanel.GetComponent<RectTransform>(), isFlyingLeft);

            removeHighlightFromSelectGradeButtons();
        }

        public void showPaddlerInfoPanel() {
            if (FindObjectOfType<TagUiPanelPaddlerInfoOnLevelSelect>() != null) {
                return;
            }

            bool isFlyingLeft = true;
            RectTransform foreGround = null;
            if (FindObjectOfType<TagUiPanel>() != null) {
                foreGround = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();
            }

            GameObject arrivalPanel = (GameObject)Instantiate(Resources.Load("Prefabs/UI/LevelSelect/PaddlerInfoPanel"));

            arrivalPanel.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);

            transitionPanels(foreGround, arrivalPanel.GetComponent<RectTransform>(), isFlyingLeft);

            removeHighlightFromSelectGradeButtons();
        }

        public void showLevelSelectPanel(Grade newGrade) {
            if (Animating) {
                return;
            }
            // Animating is set here and again in transitionPanels, so a second call in the same
            // frame is ignored by the check above.
            Animating = true;

            // Worked out before selectedGrade is overwritten, so it compares the old grade with
            // the new one.
            bool isFlyingLeft = !GradeComparator.isGreaterThan(selectedGrade, newGrade);
            selectedGrade = newGrade;

            RectTransform foreGround = null;
            if (FindObjectOfType<TagUiPanel>() != null) {
                foreGround = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();
            }

            GameObject backGround = (GameObject)Instantiate(Resources.Load("Prefabs/UI/LevelSelect/RunSelectPanel"));

            backGround.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);

            transitionPanels(foreGround, backGround.GetComponent<RectTransform>(), isFlyingLeft);

            // Refreshes every LevelMapUiElement in the new panel right away, before their Start
            // runs, because Start reads the map that refreshData sets.
            refreshRiverRunSelectUi(backGround.GetComponent<TagUiPanelSelectRunOnLevelSelect>());

            highlightCorrectGradeSelection(newGrade);
        }

        /// <summary>
        /// Marks the single button whose grade matches and unmarks the rest; the Selected setter
        /// swaps each button's sprite.
        /// </summary>
        private void highlightCorrectGradeSelection(Grade grade) {
            foreach (GradeSelectUiElement go in FindObjectsOfType<GradeSelectUiElement>()) {
                if (go.grade == grade) {
                    go.Selected = true;
                } else {
                    go.Selected = false;
                }
            }
        }

        private void removeHighlightFromSelectGradeButtons() {
            foreach (GradeSelectUiElement go in FindObjectsOfType<GradeSelectUiElement>()) {
                go.Selected = false;
            }
        }

        public void showSettingsPanel() {
            if (Animating) {
                return;
            }

            // Expects a TagUiPanel to exist, since this path has no null departing panel.
            RectTransform foreGround = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();

            GameObject backGround = (GameObject)Instantiate(Resources.Load("Prefabs/UI/LevelSelect/SettingsPanel"));

            backGround.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);

            // The settings and yak panels always fly with isFlyingLeft false, while the info
            // panels use true.
            transitionPanels(foreGround, backGround.GetComponent<RectTransform>(), false);

            removeHighlightFromSelectGradeButtons();
        }

        public void clickSelectYakButton() {
            showSelectYakPanel();
        }


        public void showSelectYakPanel() {
            if (Animating) {
                return;
            }

            TagUiPanel foreGroundRef = FindObjectOfType<TagUiPanel>();

            RectTransform foreGround = null;
            if (foreGroundRef != null) {
                foreGround = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();
            }

            GameObject backGround = (GameObject)Instantiate(Resources.Load("Prefabs/UI/LevelSelect/SelectYakPanel"));

            backGround.transform.SetParent(FindObjectOfType<TagLevelSelectCanvas>().transform);

            transitionPanels(foreGround, backGround.GetComponent<RectTransform>(), false);

            removeHighlightFromSelectGradeButtons();
        }

        /// <summary>
        /// Sets Animating before either fly starts, and skips the fly-out when there is no
        /// departing panel.
        /// </summary>
        private void transitionPanels(RectTransform departing, RectTransform arriving, bool isFlyingLeft) {
            Animating = true;
            if (departing != null) {
                flyOutPanel(departing, isFlyingLeft, true);
            }
            flyInPanel(arriving, isFlyingLeft);
        }

        /// <summary>
        /// Each LevelMapUiElement looks up its own LevelMap by its MapNumber.
        /// </summary>
        private void refreshRiverRunSelectUi(TagUiPanelSelectRunOnLevelSelect parentObject) {
            foreach (LevelMapUiElement c in parentObject.GetComponentsInChildren<LevelMapUiElement>()) {
                c.refreshData();
            }
        }

        public void clickFreeMode() {
            // Free mode and small race choices are passed straight to SelectLevelScreen.
            selectLevelScreen.selectFreeMode();
        }

        public void clickSmallRace() {
            selectLevelScreen.selectSmallRace();
        }

        public void clickHomeButton() {
            ScreenLoader.getInstance().loadNewIntroMenu();
        }
    }
