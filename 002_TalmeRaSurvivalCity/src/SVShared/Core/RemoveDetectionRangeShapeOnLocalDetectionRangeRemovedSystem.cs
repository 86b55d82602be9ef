/*
 * Removes the derived DetectionRange when LocalDetectionRange is removed, so no world-space range
 * outlives its local definition.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveDetectionRangeShapeOnLocalDetectionRangeRemovedSystem : ReactiveSystem<CoreEntity> {

        public RemoveDetectionRangeShapeOnLocalDetectionRangeRemovedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.LocalDetectionRange.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            // Skips entities whose local range was re-added before execution, and entities with no
            // DetectionRange, since Entitas throws when removing an absent component.
            return 
                !entity.hasLocalDetectionRange
                && entity.hasDetectionRange;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                entity.RemoveDetectionRange();
            }
        }
    }
}
