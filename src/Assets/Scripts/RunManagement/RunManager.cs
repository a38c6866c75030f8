    /*
     * Coordinates one run. Start attaches the manager for the level's run mode, and Update moves
     * to the next grade when the free-ride manager reports a level change block.
     * runCompleteActions records results, may unlock a kayak and opens the run over menu. Level,
     * Timer, Score, Stats and Constants are shared global state that this class reads and writes.
     */
    using System.Linq;
    using UnityEngine;
    using System.Collections;

    public class RunManager : MonoBehaviour
    {
        public bool RunComplete {
            get;
            private set;
        }

        private Level level;

        private int blocksUntilNextLevel = 5;
        private int blocksBetweenLevels = 10;

        public static RunManager getInstance() {
            RunManager runMan = FindObjectOfType<RunManager>();

            if (runMan == null) {
                // If the scene has no RunManager, a new GameObject is created and one is added to
                // it, so callers always get an instance.
                runMan = new GameObject().AddComponent<RunManager>().GetComponent<RunManager>();
            }

            return runMan;
        }

        void Start() {
            // A second RunManager makes Start throw, which keeps to one instance.
            if (FindObjectsOfType<RunManager>().Length > 1) {
                throw new UnityException("Too many instances");
            }

            // FREE_RIDE and SCRIPTED each add their own manager; other modes add none.
            if (Level.getInstance().RunMode == RunMode.FREE_RIDE) {
                this.gameObject.AddComponent<FreemodeRunManager>();
            }

            if (Level.getInstance().RunMode == RunMode.SCRIPTED) {
                this.gameObject.AddComponent<ScriptedRunManager>();
            }

            RunComplete = false;
            Timer.Running = false;
        }

        void Update() {
            FreemodeRunManager freemode = GetComponent<FreemodeRunManager>();
            // Checks the free-ride manager every frame. Without one, or when no block has been
            // hit, nothing happens.
            if (freemode == null || !freemode.LevelChangeBlockHit) {
                return;
            }
            // The flag is cleared first, so one hit advances exactly one grade.
            freemode.LevelChangeBlockHit = false;
            Level.getInstance().grade = nextLevel();
            // The configuration for the new grade always uses access 1.
            Level.getInstance().levelConfiguration = getLevelConfigurationFor(Level.getInstance().grade, 1);
            changeWorldColour();
        }

        /// <summary>
        /// FIVE advances to SIX, and SIX or any other grade also returns SIX, so progression stops
        /// there.
        /// </summary>
        private Grade nextLevel() {
            switch(Level.getInstance().grade) {
                case Grade.ONE:
                    return Grade.TWO;
                case Grade.TWO:
                    return Grade.THREE;
                case Grade.THREE:
                    return Grade.FOUR;
                case Grade.FOUR:
                    return Grade.FIVE;
                default:
                    return Grade.SIX;
            }
        }

        private LocationTheme getThemeFor(Grade current) {
            switch (current) {
                case Grade.ONE:
                    return LocationTheme.L1;
                case Grade.TWO:
                    return LocationTheme.L2;
                case Grade.THREE:
                    return LocationTheme.L3;
                case Grade.FOUR:
                    return LocationTheme.L4;
                case Grade.FIVE:
                    return LocationTheme.L5;
                case Grade.SIX:
                    return LocationTheme.L6;
                default:
                    return LocationTheme.L1;
            }
        }

        private LevelConfiguration getLevelConfigurationFor(Grade current, int access) {
            return LevelConfiguration.getConfiguration(current, access);
        }

        private void changeWorldColour() {
            // Fades the world to the current location theme's background colour, passing 5f as the
            // second argument.
            FindObjectOfType<WorldVisualEffectsManager>().changeWorldColour(Level.getInstance().locationTheme.backgroundColor, 5f);
        }

        public ScoreRating getScoreRating() {
            Level level = Level.getInstance();
            ScoreRating rating = level.getScoreRating(Score.getInstance().getFinalScore());

            return rating;
        }

        public void runCompleteActions() {
            if (level == null) {
                level = Level.getInstance();
            }

            // The all-stars state is checked before and after the results are recorded, so a grade
            // completed by this run can be detected.
            bool allStarsBefore = LevelMaps.isAllStarsAchievedOnGrade(level.grade);

            RunComplete = true;
            Timer.Running = false;
            
            // RACE_SMALL and SCRIPTED runs take the score path, while FREE_RIDE hands off to the
            // challenge manager.
            if (level.RunMode == RunMode.RACE_SMALL || level.RunMode == RunMode.SCRIPTED) {
                smallRaceRunCompleteActions();
            }
            if (level.RunMode == RunMode.FREE_RIDE) {
                freeModeRunCompleteAtions();
            }

            bool allStarsAfter = LevelMaps.isAllStarsAchievedOnGrade(level.grade);

            // Only a change from false to true unlocks a kayak: the first kayak whose
            // UnlocksOnGrade equals this grade is picked. Any other outcome clears
            // boatUnlockedInRun.
            if (allStarsBefore == false && allStarsAfter == true) {
                Constants.boatUnlockedInRun = true;
                UnlockedBoatManager.kayakUnlocked = Kayak.AllKayaks.FirstOrDefault(k => (k.UnlocksOnGrade == level.grade && k.UnlocksOnGrade != null)).KayakType;
            }
            else {
                Constants.boatUnlockedInRun = false;
            }
            
            StartCoroutine(runCompleteUiCoroutine());
        }

        private void freeModeRunCompleteAtions() {
            ChallengeManager cm = ChallengeManager.getInstance();
            cm.notifyRunComplete();
            cm.issueRunRewards();
        }

        private void smallRaceRunCompleteActions() {
            int finalScore = Score.getInstance().getFinalScore();

            Stats stats = Stats.getInstance();
            stats.AllTimePoints += finalScore;

            float finalTime = Timer.RunDuration;

            // While the player is swimming, the time record, run count, level score and next-level
            // unlock are skipped. Points, running time and analytics still count.
            if (Constants.isPlayerSwimming == false) {
                level.setTimeRecordRating(finalTime);
                stats.allTimeRunsComplete.Value++;
                Level.getInstance().setScore(finalScore);

                // Any rating other than NONE, even bronze, unlocks the next level.
                if (Level.LevelMap.BestScoreRating != ScoreRating.NONE) {
                    LevelLauncher.unlockNextLevel();
                }
            }

            stats.AllTimeRunning += finalTime;

            // Reports the grade, access, time, score, best rating, player level points and kayak
            // in use for this run.
            RunOverAnalytics.post(level.grade.ToString(),
                level.access,
                finalTime,
                finalScore,
                Level.LevelMap.BestScoreRating.ToString(),
                PlayerLevel.PlayerLevelPoints,
                Kayak.KayakInUse.KayakType.ToString()
                );

        }

        private IEnumerator runCompleteUiCoroutine() {
            // The run over menu opens 0.4 seconds after the run completes.
            yield return new WaitForSeconds(0.4f);
            RunOverMenu.instantiate();
        }
    }
