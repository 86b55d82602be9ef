/*
 * Serializable village snapshot, a VersionedData that bundles the environment, day, building,
 * weapon, survivor, consumable, resource and mission configs. It also holds ownership, map and
 * raid links.
 */
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {
    [System.Serializable]
    public class VillageConfig : VersionedData {
        public PlayerId ownerPlayerId;
        public PlayerId perishedOwnerPlayerId;
        public EnvironmentConfig environment;
        public DayConfig day;
        public BuildingsConfig building;
        public WeaponsConfig weapon;
        public SurvivorsConfig survivor;
        public ConsumablesConfig consumable;
        public ResourceConfig resource;
        public ResourceConfig totalStorage;
        public MissionsConfig mission;

        public bool isPerishedOnMap;
        public MapId mapId;

        public RaidId pendingRaidId;
        public bool needsRepair;

        public PlayerId GetOwnerPlayerId() {
            return IsPerished ? perishedOwnerPlayerId : ownerPlayerId;
        }

        /// <summary>
        /// A village counts as perished once ownerPlayerId is empty; GetOwnerPlayerId then returns
        /// perishedOwnerPlayerId instead.
        /// </summary>
        public bool IsPerished => ownerPlayerId.IsEmpty();
    }
}
