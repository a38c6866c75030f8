    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// Left-right menu buttons on level select.
    /// </summary>
    public class GradeSelectUiElement : MonoBehaviour
    {
        /// <summary>
        /// Compared against each button's grade to decide which one is highlighted.
        /// </summary>
        public Grade grade;

        /// <summary>
        /// Is this element selected
        /// </summary>
        private bool _selected;
        public bool Selected {
            get {
                return _selected;
            }
            // Selecting restores the sprite cached in Start. Deselecting clears the sprite, so the
            // Image shows no sprite.
            set {
                _selected = value;
                if (value == true) {
                    GetComponent<Image>().sprite = backgroundImage;
                }
                else {
                    GetComponent<Image>().sprite = null;
                }
            }
        }

        /// <summary>
        /// Grab an image derived from the attached Image component
        /// </summary>
        private Sprite backgroundImage;

        /// <summary>
        /// Caches the editor-assigned sprite so Selected can bring it back after clearing it.
        /// </summary>
        void Start() {
            backgroundImage = this.GetComponent<Image>().sprite;
        }
    }
