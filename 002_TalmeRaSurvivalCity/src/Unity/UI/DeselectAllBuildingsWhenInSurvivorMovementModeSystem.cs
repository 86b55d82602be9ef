/*
 * Deselects buildings and constructions when the UI enters survivor movement mode. The system
 * reacts when the InSurvivorMovementMode flag is set on a UI entity. For each selected core entity
 * whose selected layer is BuildingAndConstruction, it queues a deselect command. Selections on
 * other layers are kept.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.Input;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DeselectAllBuildingsWhenInSurvivorMovementModeSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<CoreEntity> selectedBuildingsGroup;
        private CommandContext commandContext;

        public DeselectAllBuildingsWhenInSurvivorMovementModeSystem(UIContext uiContext, CoreContext coreContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            // The group matches every selected entity that has any SelectedLayer. The layer value
            // is checked in Execute.
            selectedBuildingsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SelectedLayer, CoreMatcher.Selected));
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.InSurvivorMovementMode);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Rejects entities whose flag was cleared again before this system ran, so leaving the
            // mode deselects nothing.
            return entity.isInSurvivorMovementMode;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            CoreEntity[] selectedEntities = selectedBuildingsGroup.GetEntities();
            foreach (var entity in selectedEntities) {
                // Only the building and construction layer is cleared, so selections on other
                // layers stay.
                if (entity.selectedLayer.value == SelectedLayerType.BuildingAndConstruction) {
                    commandContext.CreateEntity().AddDeselectCommand(entity.id.value);
                }
            }
        }
    }
}
