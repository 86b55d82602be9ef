/*
 * Derives ShapeEffectTrigger from LocalShapeEffectTrigger whenever the local component is added or
 * replaced, transforming its shape by the entity's Transform, or by the identity when none exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeShapeEffectTriggerShapeOnLocalShapeEffectTriggerChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeShapeEffectTriggerShapeOnLocalShapeEffectTriggerChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Replacing the local trigger also fires the default Added event, so edits to its
            // shape are picked up.
            return context.CreateCollector(
                CoreMatcher.AnyOf(CoreMatcher.LocalShapeEffectTrigger)
            );
        }

        /// <summary>
        /// Drops entities that lost the local trigger before Execute.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasLocalShapeEffectTrigger;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceShapeEffectTrigger(entity.localShapeEffectTrigger.shape.Transform(entity.transform.value));
                } else {
                    entity.ReplaceShapeEffectTrigger(entity.localShapeEffectTrigger.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
