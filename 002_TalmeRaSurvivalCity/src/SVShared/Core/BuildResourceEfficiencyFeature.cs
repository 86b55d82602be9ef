/*
 * Groups the build-resource-efficiency systems, which are currently only the stat feature, so they
 * can be added as one unit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildResourceEfficiencyFeature : Feature
    {
        public BuildResourceEfficiencyFeature(CoreContext coreContext)
        {
            Add(new BuildResourceEfficiencyStatFeature(coreContext));
        }
    }
}
