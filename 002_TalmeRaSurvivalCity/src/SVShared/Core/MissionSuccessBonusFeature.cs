/*
 * Wraps the mission success bonus stat feature so that bonus handling is added to the mission
 * systems as one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MissionSuccessBonusFeature : Feature
    {
        public MissionSuccessBonusFeature(CoreContext coreContext) : base()
        {
            Add(new MissionSuccessBonusStatFeature(coreContext));
        }
    }
}
