    /*
     * Binds a Toggle to Constants.ShowGhost on the run confirm menu. Start copies the saved flag
     * into the toggle, and clickedOn copies the toggle state back. The option removes itself when
     * no ghost has been saved.
     */
    using UnityEngine;
    using UnityEngine.UI;

    namespace ConfirmRun
    {
        public class ShowGhost : MonoBehaviour
        {

            private bool Enabled {
                get {
                    return GetComponentInChildren<Toggle>().isOn;
                }
                set {
                    GetComponent<Toggle>().isOn = value;
                }
            }

            void Start() {
                if (GhostLoadSaveManager.hasGhost() == false) {
                    Debug.Log("Destroying ShowGhost option");
                    // Destroy takes effect only after the current frame, so the line below still
                    // runs.
                    Destroy(this.gameObject);
                }

                Enabled = Constants.ShowGhost;
            }

            public void clickedOn() {
                Constants.ShowGhost = Enabled;
            }
        }
    }
