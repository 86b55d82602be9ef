namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// Keeps one UI overlay entity per building or ruin: creates it when the core entity gains
    /// Building or Ruin, flags it for destruction when both are gone, and deselects buildings while
    /// survivors are being moved.
    /// </summary>
    public class BuildingUIFeature : Feature {
        public BuildingUIFeature(
            UIContext uiContext,
            MetaContext metaContext,
            CoreContext coreContext,
            CommandContext commandContext) {
            Add(new CreateUIBuildingForBuildingAddedSystem(coreContext, metaContext, uiContext));
            Add(new FlagDestroyUIBuildingForBuildingOrRuinRemovedSystem(coreContext, uiContext));
            Add(new DeselectAllBuildingsWhenInSurvivorMovementModeSystem(uiContext, coreContext, commandContext));
        }
    }
}
