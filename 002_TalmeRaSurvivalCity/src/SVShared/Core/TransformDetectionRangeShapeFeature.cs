/*
 * Bundles the three detection-range systems: recompute on Transform change, recompute on local
 * change, and remove when the local range goes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class TransformDetectionRangeShapeFeature : Feature {
        public TransformDetectionRangeShapeFeature(CoreContext coreContext) {
            Add(new ChangeDetectionRangeShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeDetectionRangeShapeOnLocalDetectionRangeChangedSystem(coreContext));
            Add(new RemoveDetectionRangeShapeOnLocalDetectionRangeRemovedSystem(coreContext));
        }
    }
}
