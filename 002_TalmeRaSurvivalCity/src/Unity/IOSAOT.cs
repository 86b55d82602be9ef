/*
 * A static class that holds four private static collections, each created empty when the class is
 * initialised: lists of Costs, RaidId and BuildingId, and a SurvivorSpotId dictionary keyed by
 * string.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public static class IOSAOT
    {
        private static List<Costs> costs = new List<Costs>();
        private static List<RaidId> raidIds = new List<RaidId>();
        private static List<BuildingId> buildingIds = new List<BuildingId>();
        private static Dictionary<string,SurvivorSpotId> survivorSpotIds = new Dictionary<string,SurvivorSpotId>();
    }
}
