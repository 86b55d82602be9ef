/*
 * Holds the single system that pushes mission success bonus stat values onto their targets, so
 * that it can be added as one feature.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MissionSuccessBonusStatFeature : Feature
    {
        public MissionSuccessBonusStatFeature(CoreContext coreContext) : base()
        {
            Add(new MissionSuccessBonusStatChangedSystem(coreContext));
        }
    }
}
