/*
 * Re-derives Hitbox from LocalHitbox whenever an entity's Transform is added, replaced or removed,
 * so the world hitbox tracks movement; entities without LocalHitbox are ignored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeHitboxShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeHitboxShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Entities losing their Transform are also collected, and Execute then places the
            // hitbox with the identity transform.
            return context.CreateCollector(
                CoreMatcher.AnyOf(
                CoreMatcher.Transform
                ).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return
                entity.hasLocalHitbox;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // The collector holds each entity once, so several moves in one frame lead to a
                // single recomputation from the latest value.
                if (entity.hasTransform) {
                    entity.ReplaceHitbox(entity.localHitbox.shape.Transform(entity.transform.value));
                } else {
                    entity.ReplaceHitbox(entity.localHitbox.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
