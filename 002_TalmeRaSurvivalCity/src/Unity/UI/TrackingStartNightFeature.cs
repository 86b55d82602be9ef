/*
 * Chains the four systems of night-start tracking. Two of them fill the unique UI tracking entity
 * from start-night and load-night commands, then the reporter and the destroy-flag system react to
 * it.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingStartNightFeature : Feature
    {
        public TrackingStartNightFeature(
            UIContext uiContext,
            CommandContext commandContext,
            CoreContext coreContext,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.ISurvivorService survivorService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            Add(new TrackLoadNightCommandSystem(uiContext, commandContext));
            Add(new TrackStartNightCommandSystem(uiContext, commandContext));
            Add(new RecordStartNightSystem(uiContext, coreContext, tracking, survivorService, playerEconomyService));
            // Added last, so the report is sent before the entity is flagged.
            Add(new DestroyFlagTrackingStartNightSystem(uiContext));
        }
    }
}
