/*
 * Builds the effect trigger pipeline in order. Triggers get their amount and components, shape
 * triggers test for overlaps, and released triggers spawn effects. Delayed effects then become
 * ready and spawn projectiles, released triggers enter cooldown, and triggers whose cooldown has
 * ended become ready again.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class EffectTriggerFeature : Feature
    {
        public EffectTriggerFeature(CoreContext coreContext, MetaContext metaContext, 
            IQuadTreeService quadTreeService,
            IEffectTriggerFactory effectTriggerFactory,
            IEffectFactory effectFactory)
        {
            Add(new SetTriggerableAmountOnEffectTriggerActiveSystem(coreContext, metaContext));
            Add(new AddEffectTriggerComponentsToBuildingForEffectTriggerSystem(coreContext, metaContext,
                effectTriggerFactory));
            Add(new ShapeEffectTriggerFeature(coreContext, quadTreeService));
            // This must run before AddEffectTriggerEndTickOnEffectTriggerReleasedSystem, which
            // clears the released flag. Filter is checked again at execution, so running after it
            // would skip the trigger.
            Add(new CreateEffectInstanceOnEffectTriggerReleasedSystem(coreContext, metaContext, effectFactory));
            Add(new FlagEffectReadyOnEffectDelayEndTickReachedTickSystem(coreContext));
            Add(new CreateEffectTypeInstanceOnEffectReadySystem(coreContext, metaContext, effectFactory));
            Add(new FlagEffectDestroyOnEffectReadySystem(coreContext));
            Add(new TriggerableBuildingFeature(coreContext));
            Add(new AddEffectTriggerEndTickOnEffectTriggerReleasedSystem(coreContext));
            Add(new FlagEffectTriggerReadyOnEffectTriggerEndTickReachedTickSystem(coreContext));
        }
    }
}
