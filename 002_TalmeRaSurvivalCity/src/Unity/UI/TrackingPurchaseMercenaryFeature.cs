/*
 * Holds only RecordPurchaseMercenarySystem, passing it the command, meta and core contexts and the
 * services it needs to record mercenary purchases.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseMercenaryFeature : Feature
    {
        public TrackingPurchaseMercenaryFeature
        (
            CommandContext commandContext,
            MetaContext metaContext,
            CoreContext coreContext,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new RecordPurchaseMercenarySystem(commandContext, metaContext, coreContext, tracking, playerEconomyService));
        }
    }
}
