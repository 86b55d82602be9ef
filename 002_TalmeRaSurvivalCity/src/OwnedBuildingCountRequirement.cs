/*
 * Requirement variant that pairs a building class with an integer count and holds no logic.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class OwnedBuildingCountRequirement : TalmeRa.SurvivalCity.SVShared.Requirement
    {
        public TalmeRa.SurvivalCity.SVShared.BuildingClass buildingClass;
        public int count;
    }
}
