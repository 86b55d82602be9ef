using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A building of the village when the tutorial ends: which one, its grid cell and whether it
    /// is rotated. Serializable, as it is sent to the backend.
    /// </summary>
    [Serializable]
    public class BuildingData
    {
        public BuildingId id;
        public int x;
        public int y;
        public bool isRotated;
    }
}
