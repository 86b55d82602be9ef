/*
 * Keeps an entity's world-space detection range in step with its local one. Whenever
 * LocalDetectionRange is added or replaced, the local shape is transformed by the entity's
 * Transform and stored with ReplaceDetectionRange. An entity without a Transform uses the identity
 * instead.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeDetectionRangeShapeOnLocalDetectionRangeChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeDetectionRangeShapeOnLocalDetectionRangeChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        /// <summary>
        /// Collects on the default Added event, which Entitas also raises when the component is
        /// replaced.
        /// </summary>
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.AnyOf(CoreMatcher.LocalDetectionRange)
            );
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasLocalDetectionRange;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceDetectionRange(entity.localDetectionRange.shape.Transform(entity.transform.value));
                } else {
                    // With no Transform, the identity keeps the local coordinates as the world
                    // range.
                    entity.ReplaceDetectionRange(entity.localDetectionRange.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
