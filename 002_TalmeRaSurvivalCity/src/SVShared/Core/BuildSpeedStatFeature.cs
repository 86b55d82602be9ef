/*
 * Registers BuildSpeedStatChangedSystem under the build-speed stat feature.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BuildSpeedStatFeature : Feature
    {
        public BuildSpeedStatFeature(CoreContext coreContext)
        {
            Add(new BuildSpeedStatChangedSystem(coreContext));
        }
    }
}
