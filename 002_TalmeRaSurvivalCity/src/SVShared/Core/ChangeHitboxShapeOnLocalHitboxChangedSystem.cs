/*
 * Derives the Hitbox component from LocalHitbox each time LocalHitbox is added or replaced,
 * transforming the local shape by the entity's Transform.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeHitboxShapeOnLocalHitboxChangedSystem : ReactiveSystem<CoreEntity> {

        public ChangeHitboxShapeOnLocalHitboxChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.AnyOf(CoreMatcher.LocalHitbox)
            );
        }

        /// <summary>
        /// An entity can lose LocalHitbox between collection and Execute; such entities are dropped
        /// here.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasLocalHitbox;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasTransform) {
                    entity.ReplaceHitbox(entity.localHitbox.shape.Transform(entity.transform.value));
                } else {
                    // Without a Transform, the identity leaves the shape as given, so the world
                    // hitbox equals the local one.
                    entity.ReplaceHitbox(entity.localHitbox.shape.Transform(System.Numerics.Transform2D.Identity));
                }
            }
        }
    }
}
