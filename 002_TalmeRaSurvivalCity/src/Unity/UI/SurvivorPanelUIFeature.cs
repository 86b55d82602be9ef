/*
 * Groups the systems that manage survivor panel spots. Spots are created from a loaded village,
 * from a visited village's config and for newly added survivors. Every spot is flagged for
 * destruction when the village is unloaded or the UI is reset.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorPanelUIFeature : Feature
    {
        public SurvivorPanelUIFeature(UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, ISurvivorPanelSpotFactory survivorPanelSpotFactory)
        {
            Add(new LoadSurvivorPanelSpotsOnLoadVillageResponseCommandSystem(commandContext, uiContext, survivorPanelSpotFactory));
            Add(new LoadSurvivorPanelSpotsOnVisitVillageConfigSystem(uiContext, metaContext, survivorPanelSpotFactory));
            Add(new AddSurvivorPanelSpotForAddedSurvivorSystem(coreContext, uiContext, survivorPanelSpotFactory));
            Add(new UnloadSurvivorPanelSpotsSystem(commandContext, uiContext));
            Add(new FlagSurvivorPanelSpotsWithDestroyOnResetUIInfoSystem(uiContext));
        }
    }
}
