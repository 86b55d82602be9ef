/*
 * Wires up status-effect visualisation. First come the removal listener and the priority-change
 * system, which both use the visualisation service. Last is the nested feature that copies
 * StatusEffectType onto the target as StatusEffectResource.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StatusEffectFeature : Feature
    {
        public StatusEffectFeature(CoreContext coreContext, IStatusEffectVisualisationService statusEffectVisualisationService)
        {
            Add(new StatusEffectVisualisationRemovedInitializeSystem(coreContext, statusEffectVisualisationService));
            Add(new StatusEffectVisualisationWithPriorityChangedSystem(coreContext, statusEffectVisualisationService));
            Add(new StatusEffectVisualisationFeature(coreContext));
        }
    }
}
