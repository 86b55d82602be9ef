/*
 * Derives LightArea from LocalLightArea whenever that component is added or replaced, placing the
 * local shape in the world with the entity's Transform or with the identity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeLightAreaShapeOnLocalLightAreaChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeLightAreaShapeOnLocalLightAreaChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // The default collector event is Added, which replacing the component also fires.
            return context.CreateCollector(
                CoreMatcher.AnyOf(CoreMatcher.LocalLightArea)
            );
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasLocalLightArea;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceLightArea(entity.localLightArea.shape.Transform(entity.transform.value));
                } else {
                    // With no Transform, the light area keeps the local shape's coordinates.
                    entity.ReplaceLightArea(entity.localLightArea.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
