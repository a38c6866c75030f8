    /*
     * Shows or hides the attached Image by switching its enabled flag, while the GameObject itself
     * stays active.
     */
    using UnityEngine;
    using UnityEngine.UI;

    public class SelectRunLockedUiElement : MonoBehaviour
    {
        public void setImageVisible(bool visible) {
            GetComponent<Image>().enabled = visible;
        }
    }
