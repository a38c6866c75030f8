    /*
     * Runs the countdown before a run starts. Start freezes the paddler's Rigidbody2D by making it
     * kinematic. A coroutine then removes the "don't go" icons ordered 3, 2 and 1 at 0.65-second
     * steps, shows the reset button, starts the timer, frees the paddler and destroys itself,
     * about 2.6 seconds in all.
     */
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;

    public class RunCountdown : MonoBehaviour
    {
        private Rigidbody2D paddlerRigidbody;

        void Start() {
            CharacterController cc = FindObjectOfType<CharacterController>();
            paddlerRigidbody = cc.GetComponent<Rigidbody2D>();
            paddlerRigidbody.isKinematic = true;

            StartCoroutine(countdownTimerCoroutine());
        }

        private IEnumerator countdownTimerCoroutine() {
            float delay = 0.65f;
            yield return new WaitForSeconds(delay);
            removeDontGoIconFor(3);
            yield return new WaitForSeconds(delay);
            removeDontGoIconFor(2);
            yield return new WaitForSeconds(delay);
            removeDontGoIconFor(1);
            yield return new WaitForSeconds(delay);

            setResetLevelButtonVisible(true);

            Timer.notifyRunStarted();

            paddlerRigidbody.isKinematic = false;
            Destroy(gameObject);
        }

        /// <summary>
        /// Destroys the first icon whose order matches and returns. If none matches it throws, so
        /// the scene needs icons with orders 3, 2 and 1.
        /// </summary>
        private void removeDontGoIconFor(int i) {
            foreach (TagDontGoIcon go in FindObjectsOfType<TagDontGoIcon>()) {
                if (i == go.order) {
                    Destroy(go.gameObject);
                    return;
                }
            }
            throw new UnityException("Not implemented correctly. Expected a TagDontGoIcon to have order: "+i);
        }

        private void setResetLevelButtonVisible(bool visible) {
            FindObjectOfType<ResetLevelButton>().setVisible(visible);
        }
    }
