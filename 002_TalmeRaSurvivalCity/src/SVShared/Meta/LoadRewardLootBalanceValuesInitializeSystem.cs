/*
 * Turns the provider's reward loot table into meta context entities during the initialize phase,
 * one per template id. Each entity carries the id together with its full balance data, so later
 * systems can find loot settings by querying the context instead of the provider.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadRewardLootBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private IRewardLootsBalanceValuesProvider rewardLootBalanceValuesProvider;

        public LoadRewardLootBalanceValuesInitializeSystem(MetaContext metaContext, IRewardLootsBalanceValuesProvider rewardLootBalanceValuesProvider)
        {
            this.context = metaContext;
            this.rewardLootBalanceValuesProvider = rewardLootBalanceValuesProvider;
        }
        public void Initialize()
        {
            var rewardLoots=rewardLootBalanceValuesProvider.RewardLootsBalanceValues.rewardLoots;
            foreach (KeyValuePair<TemplateId, RewardLootBalanceData> rewardLootData in rewardLoots)
            {
                // A fresh entity is created for every entry, so running Initialize again would add
                // duplicates instead of updating the existing ones.
                var rewardLootItemEntity = context.CreateEntity();
                rewardLootItemEntity.AddRewardLootBalanceValues(rewardLootData.Key, rewardLootData.Value);
            }
        }
    }
}
