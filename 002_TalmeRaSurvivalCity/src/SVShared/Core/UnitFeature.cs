/*
 * Holds only StatusEffectFeature and passes the visualisation service down to it.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitFeature : Feature
    {
        public UnitFeature(CoreContext coreContext, IStatusEffectVisualisationService statusEffectVisualisationService)
        {
            Add(new StatusEffectFeature(coreContext, statusEffectVisualisationService));
        }
    }
}
