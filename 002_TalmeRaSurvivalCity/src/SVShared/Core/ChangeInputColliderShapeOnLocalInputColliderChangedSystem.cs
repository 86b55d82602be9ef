/*
 * Derives InputCollider from LocalInputCollider whenever the local component is added or replaced.
 * The local inputShape is transformed by the entity's Transform, or by the identity when there is
 * none.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeInputColliderShapeOnLocalInputColliderChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeInputColliderShapeOnLocalInputColliderChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.AnyOf(CoreMatcher.LocalInputCollider)
            );
        }

        /// <summary>
        /// Skips entities that lost LocalInputCollider after being collected.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasLocalInputCollider;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    // Only the shape is transformed; tolerance is copied over unchanged and is not
                    // affected by the transform.
                    entity.ReplaceInputCollider(entity.localInputCollider.inputShape.Transform(entity.transform.value), entity.localInputCollider.tolerance);
                } else {
                    entity.ReplaceInputCollider(entity.localInputCollider.inputShape.Transform(System.Numerics.Transform2D.Identity), entity.localInputCollider.tolerance);
                }
            }
        }
    }
}
