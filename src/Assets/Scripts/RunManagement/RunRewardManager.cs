    /*
     * Creates a named GameObject whose coroutine calls ChallengeManager.issueRunRewards right away
     * at Start, then again every 5 seconds for as long as the object exists.
     */
    using UnityEngine;
    using System.Collections;

    public class RunRewardManager : MonoBehaviour
    {
        public static RunRewardManager instantiate() {
            RunRewardManager go = new GameObject().AddComponent<RunRewardManager>();
            go.name = "RunRewardManager";
            return go;
        }

        void Start() {
            StartCoroutine(checkForRewardsCoroutine());
        }

        private IEnumerator checkForRewardsCoroutine() {
            while (true) {
                ChallengeManager.getInstance().issueRunRewards();
                yield return new WaitForSeconds(5f);
            }
        }
    }
