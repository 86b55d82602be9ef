/*
 * Serializable requirement variant carrying one integer level for the main building.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    [Serializable]
    public class MainBuildingLevelRequirement : TalmeRa.SurvivalCity.SVShared.Requirement
    {
        public int level;
    }
}
