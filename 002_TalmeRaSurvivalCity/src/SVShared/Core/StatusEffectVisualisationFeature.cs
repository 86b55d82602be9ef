/*
 * Runs the system that copies StatusEffectType onto the target before the system that removes it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StatusEffectVisualisationFeature : Feature
    {
        public StatusEffectVisualisationFeature(CoreContext coreContext)
        {
            Add(new StatusEffectTypeOfStatusEffectChangedSystem(coreContext));
            Add(new StatusEffectTypeOfStatusEffectRemovedSystem(coreContext));
        }
    }
}
