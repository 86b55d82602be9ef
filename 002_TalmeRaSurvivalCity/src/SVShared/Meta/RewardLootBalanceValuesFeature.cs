/*
 * Wraps the reward loot loader in an Entitas feature, so it initializes with the feature and fills
 * the meta context from the provider.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class RewardLootBalanceValuesFeature : Feature
    {
        public RewardLootBalanceValuesFeature(MetaContext metaContext, IRewardLootsBalanceValuesProvider RewardLootBalanceValuesProvider)
        {
            Add(new LoadRewardLootBalanceValuesInitializeSystem(metaContext, RewardLootBalanceValuesProvider));
        }
    }
}
