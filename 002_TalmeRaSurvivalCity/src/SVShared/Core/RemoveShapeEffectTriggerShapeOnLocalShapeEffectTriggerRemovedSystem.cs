/*
 * Removes ShapeEffectTrigger after LocalShapeEffectTrigger is removed, so the derived trigger
 * shape exists only alongside its local source.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveShapeEffectTriggerShapeOnLocalShapeEffectTriggerRemovedSystem : ReactiveSystem<CoreEntity> {

        public RemoveShapeEffectTriggerShapeOnLocalShapeEffectTriggerRemovedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.LocalShapeEffectTrigger.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            // Filters out entities whose local trigger was re-added and entities with no derived
            // trigger, avoiding a removal that Entitas rejects for a missing component.
            return 
                !entity.hasLocalShapeEffectTrigger
                && entity.hasShapeEffectTrigger;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                entity.RemoveShapeEffectTrigger();
            }
        }
    }
}
