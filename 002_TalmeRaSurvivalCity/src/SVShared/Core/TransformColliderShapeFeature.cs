/*
 * Groups the collider systems: follow transform changes, rebuild on local collider changes, and
 * remove the collider when the local one goes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TransformColliderShapeFeature : Feature
    {
        public TransformColliderShapeFeature(CoreContext coreContext)
        {
            Add(new ChangeColliderShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeColliderShapeOnLocalColliderChangedSystem(coreContext));
            Add(new RemoveColliderShapeOnLocalColliderRemovedSystem(coreContext));
        }
    }
}
