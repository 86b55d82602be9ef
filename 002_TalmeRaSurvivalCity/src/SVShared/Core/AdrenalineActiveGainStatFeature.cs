/*
 * Wraps the single system that pushes active-gain stat values onto their targets, so it can be
 * added as one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AdrenalineActiveGainStatFeature : Feature
    {
        public AdrenalineActiveGainStatFeature(CoreContext coreContext)
        {
            Add(new AdrenalineActiveGainStatChangedSystem(coreContext));
        }
    }
}
