/*
 * Adds BuildResourceEfficiencyStatChangedSystem so that stat results reach their targets.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildResourceEfficiencyStatFeature : Feature
    {
        public BuildResourceEfficiencyStatFeature(CoreContext coreContext)
        {
            Add(new BuildResourceEfficiencyStatChangedSystem(coreContext));
        }
    }
}
