/*
 * Server response carrying building, survivor, consumable, weapon and mission configurations
 * together in one reply.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class RestartNightResponse : IServerResponse
    {
        public BuildingsConfig building;
        public SurvivorsConfig survivor;
        public ConsumablesConfig consumable;
        public WeaponsConfig weapon;
        public MissionsConfig mission;
    }
}
