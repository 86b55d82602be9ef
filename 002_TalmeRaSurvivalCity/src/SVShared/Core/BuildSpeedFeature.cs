/*
 * Wraps the build-speed stat feature, so build speed can be added as one feature.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildSpeedFeature : Feature
    {
        public BuildSpeedFeature(CoreContext coreContext)
        {
            Add(new BuildSpeedStatFeature(coreContext));
        }
    }
}
