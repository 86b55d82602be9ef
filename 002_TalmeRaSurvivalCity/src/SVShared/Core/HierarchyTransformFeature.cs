/*
 * Runs the transform hierarchy systems first: local transform, then children, then parent link.
 * After them come the features that move each kind of shape to match the new transforms.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HierarchyTransformFeature : Feature
    {
        public HierarchyTransformFeature(CoreContext coreContext)
        {
            Add(new ChangeTransformOfEntityOnLocalTransformIsChangedSystem(coreContext));
            Add(new ChangeTransformOfChildrenWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeTransformOfEntityWhenChildOfIsChangedSystem(coreContext));

            // The shape features come after the transform systems, so they react to transforms
            // already brought up to date in this tick.
            Add(new TransformAttackRangeShapeFeature(coreContext));
            Add(new TransformColliderShapeFeature(coreContext));
            Add(new TransformHitboxShapeFeature(coreContext));
            Add(new TransformInputColliderShapeFeature(coreContext));
            Add(new TransformLightAreaShapeFeature(coreContext));
            Add(new TransformShapeEffectTriggerShapeFeature(coreContext));
            Add(new TransformDetectionRangeShapeFeature(coreContext));
        }
    }
}
