/*
 * Puts the raid modificator loader into an Entitas feature, so it initializes with the given
 * context and provider whenever this feature is initialized.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class RaidModificatorBalanceValuesFeature : Feature
    {
        public RaidModificatorBalanceValuesFeature(MetaContext metaContext,
            IRaidModificatorBalanceValuesProvider raidModificatorBalanceValuesProvider)
        {
            Add(new LoadRaidModificatorBalanceValuesInitializeSystem(metaContext, raidModificatorBalanceValuesProvider));
        }
    }
}
