/*
 * Moves LightArea with its entity. When Transform is added, replaced or removed, the light area is
 * recomputed from LocalLightArea, falling back to the identity transform once Transform is gone.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeLightAreaShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeLightAreaShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Collects on both events, so removing Transform resets the world shape instead of
            // leaving the last one in place.
            return context.CreateCollector(
                CoreMatcher.AnyOf(
                CoreMatcher.Transform
                ).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Only entities that define a local light area are processed.
            return
                entity.hasLocalLightArea;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceLightArea(entity.localLightArea.shape.Transform(entity.transform.value));
                } else {
                    entity.ReplaceLightArea(entity.localLightArea.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
