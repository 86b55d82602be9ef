/*
 * Groups three systems that refresh the shown build duration when a survivor is assigned, one each
 * for purchase, repair and upgrade info. All three share the UI, core and meta contexts and the
 * stat calculation service.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using SVShared;

    public class DurationFeature : Feature {
        public DurationFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, IStatCalculationService statCalculationService) {
            Add(new UpdatePurchaseDurationForBuildingInfoForAssignedSurvivorSystem(uiContext, coreContext, metaContext, statCalculationService));
            Add(new UpdateRepairDurationForBuildingInfoForAssignedSurvivorSystem(uiContext, coreContext, metaContext, statCalculationService));
            Add(new UpdateUpgradeDurationForBuildingInfoForAssignedSurvivorSystem(uiContext, coreContext, metaContext, statCalculationService));
        }
    }
}
