/*
 * Keeps InputCollider aligned with the entity when its Transform is added, replaced or removed.
 * The world input shape is recomputed from LocalInputCollider, and its tolerance is carried along.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeInputColliderShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeInputColliderShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // AddedOrRemoved means that removing Transform also triggers, which resets the
            // collider to its local shape under the identity transform.
            return context.CreateCollector(
                CoreMatcher.AnyOf(
                CoreMatcher.Transform
                ).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Entities with a Transform but no LocalInputCollider have nothing to derive and are
            // skipped.
            return
                entity.hasLocalInputCollider;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceInputCollider(entity.localInputCollider.inputShape.Transform(entity.transform.value), entity.localInputCollider.tolerance);
                } else {
                    entity.ReplaceInputCollider(entity.localInputCollider.inputShape.Transform(System.Numerics.Transform2D.Identity), entity.localInputCollider.tolerance);
                }
            }
        }
    }
}
