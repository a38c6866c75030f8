    /*
     * Moves the TagUiPanel sideways with the first touch and turns a long enough swipe into a
     * grade change on SelectLevelScreenUi. Once the touch is released and no transition is
     * running, Update eases the panel back to full-width anchors. mouseDown has to come first,
     * because it finds both objects and enables dragging.
     */
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// Manages a draggable RectTransform on level select.
    /// </summary>
    public class SelectLevelSwipeManager : MonoBehaviour
    {
        private Vector3 firstTouch;
        private Vector3 lastFrameTouch;
        private bool isMouseDown = false;
        private float dragDistance;

        private RectTransform rt;
        private SelectLevelScreenUi levelScreenUi;

        public void mouseDown() {
            rt = FindObjectOfType<TagUiPanel>().GetComponent<RectTransform>();

            levelScreenUi = FindObjectOfType<SelectLevelScreenUi>();

            isMouseDown = true;
            firstTouch = getTouchPosition();
            dragDistance = 0;
        }

        public void drag() {
            if (isMouseDown == false) return;

            // Horizontal movement in pixels is divided by 75 to get anchor units, so a 40-pixel
            // swipe to the left moves the anchors by about -0.53.
            Vector2 dragDelta = (getDragDelta() / 75f);
            rt.anchorMin += dragDelta;
            rt.anchorMax += dragDelta;

            dragDistance += dragDelta.x;

            // The running total passes -0.5 after about 37.5 pixels to the left, which selects the
            // next grade. The same distance to the right selects the previous one. mouseUp then
            // stops dragging until the next press.
            if (dragDistance < -0.5f) {
                levelScreenUi.selectNextGrade();
                mouseUp();
            }
            else if (dragDistance > 0.5f) {
                levelScreenUi.selectPreviousGrade();
                mouseUp();
            }
        }
        
        void Update() {
            if (isMouseDown) {
                return;
            }

            // mouseDown sets levelScreenUi and rt together, so passing this check also means rt is
            // set.
            if (levelScreenUi == null) {
                return;
            }

            if (levelScreenUi.Animating == true) {
                return;
            }
            
            // Each frame moves the anchors 12% of the remaining distance back toward their resting
            // place.
            rt.anchorMin = Vector2.Lerp(rt.anchorMin, new Vector2(0, 0), .12f);
            rt.anchorMax = Vector2.Lerp(rt.anchorMax, new Vector2(1, rt.anchorMax.y), .12f);
        }

        public void mouseUp() {
            isMouseDown = false;
            dragDistance = 0;
        }

        public void click() {

        }

        public void stopInterferringWithFrames() {
            StopCoroutine("returnCanvasToCenter_coroutine");
        }

        private Vector3 getTouchPosition() {
            return Input.GetTouch(0).position;
        }

        private Vector2 getDragDelta() {
            return new Vector2(Input.GetTouch(0).deltaPosition.x, 0);
        }
    }
