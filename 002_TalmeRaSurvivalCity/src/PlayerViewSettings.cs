/*
 * Holds per-player view settings in four string-keyed dictionaries, one for each value type. Each
 * starts empty, so an unset key must be read with TryGetValue or a default.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity {

    [System.Serializable]
    public class PlayerViewSettings {
        public Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public Dictionary<string, float> floats = new Dictionary<string, float>();
        public Dictionary<string, string> strings = new Dictionary<string, string>();
        public Dictionary<string, int> ints = new Dictionary<string, int>();
    }

}
