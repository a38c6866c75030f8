    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// A Button's onClick implementation for the level start challenge panel
    /// </summary>
    public class ShortRunChallengeConfirmGoUi : MonoBehaviour
    {
        public void onClick() {
            // Only relabels the first child Text; this handler starts no loading itself.
            GetComponentInChildren<Text>().text = "LOADING...";
        }
    }
