    /*
     * Shows or hides the grade select bar by flying its RectTransform in or out with the
     * CustomPanel animations.
     */
    using UnityEngine;

    public class MenuBarGradeSelectPanelUi : CustomPanel
    {

        public void setVisibility(bool visibility) {
            if (visibility) {
                flyInPanel(this.GetComponent<RectTransform>(), true);
            }
            else {
                flyOutPanel(this.GetComponent<RectTransform>(), true, false);
            }
        }
    }
