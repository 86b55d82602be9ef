/*
 * Compares survivor counts with the number of survivor spots and a configured maximum. Exceeded
 * uses strict comparisons and counts only survivors not on a mission against the spots; Reached
 * uses greater-or-equal and counts all survivors not marked destroyed against both limits. With 3
 * spots, a maximum of 5 and 3 survivors at home, the limit is reached but not exceeded.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorLimitService : ISurvivorLimitService
    {
        public SurvivorLimitService() : base() { }

        public bool IsSurvivorLimitExceeded(CoreContext coreContext)
        {
            var survivors = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.Destroy));
            var independentSurvivors = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.Destroy, CoreMatcher.OnMission));
            var survivorSpots = coreContext.GetGroup(CoreMatcher.SurvivorSpot);

            return (independentSurvivors.count > survivorSpots.count || survivors.count > coreContext.survivorMaxCount.value);
        }

        public bool IsSurvivorLimitReached(CoreContext coreContext)
        {
            var survivors = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.Destroy));
            var survivorSpots = coreContext.GetGroup(CoreMatcher.SurvivorSpot);

            return (survivors.count >= survivorSpots.count || survivors.count >= coreContext.survivorMaxCount.value);
        }
    }
}
