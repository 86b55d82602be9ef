/*
 * Wraps the single initialize system that gives building entities their build menu positions from
 * the build menu balance section.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class BuildMenuBalanceValuesFeature : Feature
    {
        public BuildMenuBalanceValuesFeature(MetaContext metaContext, IBuildMenuBalanceValuesProvider buildMenuBalanceValuesProvider)
        {
            Add(new LoadBuildMenuBalanceValuesInitializeSystem(metaContext, buildMenuBalanceValuesProvider));
        }
    }
}
