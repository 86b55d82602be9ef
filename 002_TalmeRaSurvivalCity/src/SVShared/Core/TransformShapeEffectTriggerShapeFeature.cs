/*
 * Groups the shape-effect-trigger systems. Unlike the sibling features, the local-change system
 * runs before the Transform one, and both derive the same shape from current values.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class TransformShapeEffectTriggerShapeFeature : Feature {
        public TransformShapeEffectTriggerShapeFeature(CoreContext coreContext) {
            Add(new ChangeShapeEffectTriggerShapeOnLocalShapeEffectTriggerChangedSystem(coreContext));
            Add(new ChangeShapeEffectTriggerShapeWhenTransformOfEntityIsChangedSystem(coreContext));
            Add(new RemoveShapeEffectTriggerShapeOnLocalShapeEffectTriggerRemovedSystem(coreContext));
        }
    }
}
