/*
 * Groups the hitbox systems, running the Transform-driven recompute, then the local-change
 * recompute, then removal of stale hitboxes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class TransformHitboxShapeFeature : Feature {
        public TransformHitboxShapeFeature(CoreContext coreContext) {
            Add(new ChangeHitboxShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeHitboxShapeOnLocalHitboxChangedSystem(coreContext));
            Add(new RemoveHitboxShapeOnLocalHitboxRemovedSystem(coreContext));
        }
    }
}
