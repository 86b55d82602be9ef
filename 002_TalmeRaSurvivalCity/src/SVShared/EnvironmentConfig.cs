using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class EnvironmentConfig {
        /// <summary>
        /// global:: selects the root-namespace Int2, not one under TalmeRa.SurvivalCity.
        /// </summary>
        public global::Int2 size;
        public string environmentTypeId;
    }
}
