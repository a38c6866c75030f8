    /*
     * Pairs a shoreline prefab path with a background colour for each grade. getTheme maps grades
     * ONE to FIVE onto L1 to L5, and every other grade onto L6.
     */
    using UnityEngine;

    public class LocationTheme
    {
        public string themeName {
            get {
                // The Resources path is built on each read, so the L3 theme yields
                // "Prefabs/Water/ShoreLines/L3".
                return "Prefabs/Water/ShoreLines/" + _themeName;
            }
            private set {
                _themeName = value;
            }
        }
        private string _themeName;

        public Color backgroundColor { get; private set; }

        private LocationTheme(string themeFileName, Color colourHash) {
            this.backgroundColor = colourHash;
            this.themeName = themeFileName;
        }

        public static LocationTheme getTheme(Grade forGrade) {
            switch (forGrade) {
                case Grade.ONE:
                    return LocationTheme.L1;
                case Grade.TWO:
                    return LocationTheme.L2;
                case Grade.THREE:
                    return LocationTheme.L3;
                case Grade.FOUR:
                    return LocationTheme.L4;
                case Grade.FIVE:
                    return LocationTheme.L5;
                default:
                    return LocationTheme.L6;
            }

        }

        /// <summary>
        /// Each theme property builds a new LocationTheme on every access, so two reads return
        /// separate objects with equal values.
        /// </summary>
        public static LocationTheme L1 {
            get {
                // Each channel is divided by 255 to turn a 0–255 value into Unity's 0–1 Color
                // range, and alpha is 0 for every theme.
                return new LocationTheme("L1", new Color(51f / 255f, 119f / 255f, 51f / 255f, 0f));
            }
        }

        public static LocationTheme L2 {
            get {
                return new LocationTheme("L2", new Color(162f / 255f, 62f / 255f, 33f / 255f, 0f));
            }
        }

        public static LocationTheme L3 {
            get {
                return new LocationTheme("L3", new Color(155f / 255f, 169f / 255f, 168f / 255f, 0f));
            }
        }

        public static LocationTheme L4 {
            get {
                // L4, L5 and L6 share the same RGB values and differ only in the shoreline prefab
                // name.
                return new LocationTheme("L4", new Color(255f / 255f, 233f / 255f, 131f / 255f, 0f));
            }
        }

        public static LocationTheme L5 {
            get {
                return new LocationTheme("L5", new Color(255f / 255f, 233f / 255f, 131f / 255f, 0f));
            }
        }

        public static LocationTheme L6 {
            get {
                return new LocationTheme("L6", new Color(255f / 255f, 233f / 255f, 131f / 255f, 0f));
            }
        }
    }
