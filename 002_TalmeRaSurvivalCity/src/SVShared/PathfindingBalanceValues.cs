using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Pathfinding settings: the detail level and border of the cost field, the angle step for placing spawning units, and each night's extra spawn distance.
    /// </summary>
    [Serializable]
    public class PathfindingBalanceValues
    {
        public int detailLevel;
        public int borderSize;
        public int unitSpawnDistanceAngleStep;
        public UnitSpawnDistanceOffsetBalanceValues[] unitSpawnDistanceOffsetByNight;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The extra distance at which the units of one night spawn.
    /// </summary>
    [Serializable]
    public class UnitSpawnDistanceOffsetBalanceValues
    {
        public int night;
        public float distanceOffset;
    }
}
