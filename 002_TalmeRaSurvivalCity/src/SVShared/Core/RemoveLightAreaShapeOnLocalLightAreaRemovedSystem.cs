/*
 * Clears the world-space LightArea whenever its LocalLightArea source is removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveLightAreaShapeOnLocalLightAreaRemovedSystem : ReactiveSystem<CoreEntity> {

        public RemoveLightAreaShapeOnLocalLightAreaRemovedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.LocalLightArea.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            // If LocalLightArea was restored before Execute, the derived area is kept for the
            // change system to recompute; an entity without LightArea needs no removal.
            return 
                !entity.hasLocalLightArea
                && entity.hasLightArea;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                entity.RemoveLightArea();
            }
        }
    }
}
