using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A building of the village as the tutorial leaves it: its id, grid cell and rotation.
    /// </summary>
    [Serializable]
    public class BuildingData
    {
        public BuildingId id;
        public int x;
        public int y;
        public bool isRotated;
    }

    /// <summary>
    /// A survivor as the tutorial leaves it: the building and spot it is stationed at, and its
    /// experience.
    /// </summary>
    [Serializable]
    public class SurvivorData
    {
        public SurvivorId id;
        public BuildingId buildingId;
        public int spotIndex;
        public float experience;
    }

    /// <summary>
    /// How many consumables of one kind the player holds when the tutorial ends.
    /// </summary>
    [Serializable]
    public class ConsumableData
    {
        public ConsumableClass consumableClass;
        public int amount;
    }
}
