/*
 * Drops Hitbox once LocalHitbox is removed from an entity, so the derived hitbox exists only while
 * its source does.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class RemoveHitboxShapeOnLocalHitboxRemovedSystem : ReactiveSystem<CoreEntity> {

        public RemoveHitboxShapeOnLocalHitboxRemovedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.LocalHitbox.Removed());
        }

        protected override bool Filter(CoreEntity entity) {
            // Both checks guard against LocalHitbox being re-added before this runs and against
            // removing an absent Hitbox.
            return 
                !entity.hasLocalHitbox
                && entity.hasHitbox;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                entity.RemoveHitbox();
            }
        }
    }
}
