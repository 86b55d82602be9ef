using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A survivor of the village when the tutorial ends: the spot it is stationed on (building and
    /// spot index) and its experience. Serializable, as it is sent to the backend.
    /// </summary>
    [Serializable]
    public class SurvivorData
    {
        public SurvivorId id;
        public BuildingId buildingId;
        public int spotIndex;
        public float experience;
    }
}
