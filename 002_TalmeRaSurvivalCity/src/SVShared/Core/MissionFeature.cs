/*
 * Assembles the mission systems in the order they run. Success bonus stats come first, then
 * detaching survivors sent on missions, then unloading expired offers, then updating remaining
 * time, and finally the finished check.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MissionFeature : Feature
    {
        public MissionFeature(CoreContext coreContext, MetaContext metaContext, IMissionFactory missionFactory) : base()
        {
            Add(new MissionSuccessBonusFeature(coreContext));
            Add(new RemoveSurvivorFromSurvivorSpotWhenSendOnMissionSystem(coreContext));
            Add(new UnloadInactiveMissionsThatAreNoLongerAvailableSystem(coreContext));
            Add(new UpdateRemainingMissionTimeSystem(coreContext));
            // The finished check runs after the remaining-time update. On the tick a mission ends,
            // it first receives a clamped zero remaining time and is then flagged.
            Add(new CheckMissionsForTimeFinishedSystem(coreContext));
        }
    }
}
