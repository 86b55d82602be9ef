/*
 * Wraps the walk-speed stat copying system so it can be added as a single unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorWalkSpeedStatFeature : Feature
    {
        public SurvivorWalkSpeedStatFeature(CoreContext coreContext)
        {
            Add(new SurvivorWalkSpeedStatChangedSystem(coreContext));
        }
    }
}
