/*
 * Wraps the single system that pushes passive-gain stat values onto their targets, so it can be
 * added as one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalinePassiveGainStatFeature : Feature
    {
        public AdrenalinePassiveGainStatFeature(CoreContext coreContext)
        {
            Add(new AdrenalinePassiveGainStatChangedSystem(coreContext));
        }
    }
}
