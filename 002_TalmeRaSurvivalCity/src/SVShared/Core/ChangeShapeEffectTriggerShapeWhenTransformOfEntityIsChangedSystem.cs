/*
 * Recomputes ShapeEffectTrigger from LocalShapeEffectTrigger whenever the entity's Transform is
 * added, replaced or removed, so the trigger shape follows the entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeShapeEffectTriggerShapeWhenTransformOfEntityIsChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeShapeEffectTriggerShapeWhenTransformOfEntityIsChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Removal is collected too; Execute then maps the shape with the identity transform.
            return context.CreateCollector(
                CoreMatcher.AnyOf(
                CoreMatcher.Transform
                ).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Transform changes on entities without a local trigger are ignored.
            return
                entity.hasLocalShapeEffectTrigger;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    // Uses the transform value current at execution, not the one at collection
                    // time.
                    entity.ReplaceShapeEffectTrigger(entity.localShapeEffectTrigger.shape.Transform(entity.transform.value));
                } else {
                    entity.ReplaceShapeEffectTrigger(entity.localShapeEffectTrigger.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
