/*
 * Groups the input-collider systems; removal runs last, after both recompute systems have skipped
 * entities that lost LocalInputCollider.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class TransformInputColliderShapeFeature : Feature {
        public TransformInputColliderShapeFeature(CoreContext coreContext) {
            Add(new ChangeInputColliderShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeInputColliderShapeOnLocalInputColliderChangedSystem(coreContext));
            Add(new RemoveInputColliderShapeOnLocalInputColliderRemovedSystem(coreContext));
        }
    }
}
