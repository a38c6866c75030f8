    using UnityEngine;

    /// <summary>
    /// This sits on the animated level select screens on level select -> explore rivers
    /// </summary>
    public class RunSelectPanelUiElement : MonoBehaviour
    {

        /// <summary>
        /// Looks up the scene objects on every click. A call throws if no such object exists in the
        /// scene.
        /// </summary>
        public void clickRun(int i) {
            FindObjectOfType<SelectLevelScreen>().clickShortRunButton(i);
        }

        public void clickFreeModeRun() {
            FindObjectOfType<SelectLevelScreenUi>().clickFreeMode();
        }
    }
