/*
 * Whenever a core entity becomes Selected, clears Selected on every other entity that shares its
 * SelectedLayer value, leaving the newly selected entity as the selection on that layer.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class DeselectAllEntitiesWithSameLayerAsSelectedEntitySystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext context;
        
        public DeselectAllEntitiesWithSameLayerAsSelectedEntitySystem(CoreContext coreContext) : base(coreContext) {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Selected);
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities that lost Selected again before this runs, or that have no layer, are
            // skipped.
            return entity.isSelected && entity.hasSelectedLayer;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                var selectedEntitiesOnLayer = context.GetEntitiesWithSelectedLayer(entity.selectedLayer.value);
                foreach (var selectedEntity in selectedEntitiesOnLayer) {
                    // The processed entity is itself in its layer's set, so it is excluded
                    // explicitly.
                    if (selectedEntity != entity) {
                        selectedEntity.isSelected = false;
                    }
                }
            }
        }
    }
}
