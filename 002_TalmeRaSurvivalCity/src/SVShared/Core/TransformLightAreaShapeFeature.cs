/*
 * Groups the light-area systems in the order Transform change, local change, local removal, each
 * reacting only to its own trigger.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class TransformLightAreaShapeFeature : Feature {
        public TransformLightAreaShapeFeature(CoreContext coreContext) {
            Add(new ChangeLightAreaShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new ChangeLightAreaShapeOnLocalLightAreaChangedSystem(coreContext));
            Add(new RemoveLightAreaShapeOnLocalLightAreaRemovedSystem(coreContext));
        }
    }
}
