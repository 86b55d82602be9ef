/*
 * Groups the gold purchase recording into one feature, passing its contexts and services straight
 * through to RecordPurchaseGoldSystem.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseGoldFeature : Feature
    {
        public TrackingPurchaseGoldFeature
        (
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        )
        {
            this.Add(new RecordPurchaseGoldSystem(uiContext, coreContext, metaContext, tracking, playerEconomyService));
        }
    }
}
