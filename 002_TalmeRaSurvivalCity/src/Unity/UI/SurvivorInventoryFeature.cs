/*
 * Groups the systems that pick a survivor to remove when the village's survivor limit is exceeded.
 * The first system sets the remove-survivor action flag, and each later system listed here checks
 * that flag before handling a drop.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorInventoryFeature : Feature
    {
        public SurvivorInventoryFeature(UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
        {
            Add(new CreateRemoveSurvivorFromVillageActionOnSurvivorLimitExceededSystem(uiContext, commandContext, coreContext));
            Add(new FlagSurvivorInSpotSwappedActionWithDestroySystem(uiContext));
            Add(new SwapToBeRemovedSurvivorOnDropOnPanelSystem(uiContext, coreContext, commandContext));
            Add(new SwapToBeRemovedSurvivorOnDropOnAssignableSystem(uiContext, coreContext, commandContext));
            Add(new KeepSurvivorAssignedWhenNotDroppedInAPanelSpotSystem(uiContext));
        }
    }
}
