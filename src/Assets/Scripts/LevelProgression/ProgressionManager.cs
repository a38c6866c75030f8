    /*
     * Marks the first map of the grade one map set as playable each time the object starts.
     */
    using UnityEngine;

    public class ProgressionManager : MonoBehaviour
    {

        // Use this for initialization
        void Start()
        {
            LevelMaps.l1.getLevelMapFor(1).LevelPlayable = true;
        }
    }
