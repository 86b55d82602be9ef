/*
 * Recomputes the world-space detection range when an entity's Transform is added, replaced or
 * removed, so the range follows the entity as it moves. Only entities that still carry
 * LocalDetectionRange are processed, and the local shape is mapped through the transform as it
 * stands at execution time.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeDetectionRangeShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeDetectionRangeShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        /// <summary>
        /// Removed is collected too, so an entity that loses its Transform falls back to the
        /// identity below.
        /// </summary>
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.AnyOf(
                CoreMatcher.Transform
                ).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return
                entity.hasLocalDetectionRange;    
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceDetectionRange(entity.localDetectionRange.shape.Transform(entity.transform.value));
                } else {
                    entity.ReplaceDetectionRange(entity.localDetectionRange.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
