/*
 * Handles a DeselectSelectedLayerCommand by clearing the Selected flag on every core entity
 * indexed under the command's layer value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class DeselectAllEntitiesOnDeselectSelectedLayerCommandSystem : ReactiveSystem<CommandEntity> {
        
        readonly CoreContext coreContext;
        
        public DeselectAllEntitiesOnDeselectSelectedLayerCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.DeselectSelectedLayerCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasDeselectSelectedLayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach (var entity in entities) {
                // The index is keyed on SelectedLayer, so the set holds every entity on that
                // layer, selected or not. Clearing Selected leaves the layer index unchanged, so
                // the set can be walked while entities are changed. An unknown layer gives an
                // empty set, and nothing happens.
                var selectedEntitiesOnLayer = coreContext.GetEntitiesWithSelectedLayer(entity.deselectSelectedLayerCommand.value);
                foreach (var selectedEntity in selectedEntitiesOnLayer) {
                    selectedEntity.isSelected = false;
                }
            }
        }
    }
}
