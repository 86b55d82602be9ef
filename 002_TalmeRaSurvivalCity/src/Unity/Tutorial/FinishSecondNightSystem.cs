/*
 * Grants the fixed reward for the tutorial's second night. When a NightResult for the second
 * night's id is added or replaced on a statistics entity, a constant RewardResponse is assembled
 * and sent out as a RewardResponseCommand entity in the command context. Detection happens in the
 * statistics context and output goes to the command context. Each qualifying trigger creates a new
 * command, and no memory of earlier grants is kept.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishSecondNightSystem : ReactiveSystem<StatisticsEntity>
    {
        /// <summary>
        /// Receives the reward command; nothing else is written by this system.
        /// </summary>
        private CommandContext commandContext;

        public FinishSecondNightSystem(
            TutorialContext tutorialContext,
            StatisticsContext statisticsContext,
            CommandContext commandContext
        ) : base(statisticsContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context)
        {
            // Reacts to NightResult being added or replaced on any statistics entity.
            return context.CreateCollector(StatisticsMatcher.NightResult);
        }

        protected override bool Filter(StatisticsEntity entity)
        {
            // Only the second tutorial night passes this check. Other nights are ignored here and
            // handled by filters on their own ids.
            return entity.hasNightResult && entity.nightResult.nightId == TutorialIds.NightId.SecondNight;
        }

        protected override void Execute(List<StatisticsEntity> entities)
        {
            // The same response is built regardless of how many matching entities were collected,
            // and one Execute produces exactly one response. Contents: 11 Gold as Rare currency, 2
            // Ammo, 2 Flares and 1 Grenade as consumables, and 4 Wood, all others Common.
            var response = new RewardResponse
            {
                loots = new RewardLoot[]
                {
                    new RewardLoot
                    {
                        // The common resource-bag loot id is shared by all five entries. Type
                        // values repeat across groups (the Ammo resource and the Flare consumable
                        // both use 2), so group and type are set together for each entry.
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Currency,
                                type = 0,
                                templateId = "Gold"
                            },
                            quality = RarityType.Rare,
                            amount = 11
                        }
                    },
                    new RewardLoot
                    {
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Resource,
                                type = 2,
                                templateId = "Ammo"
                            },
                            quality = RarityType.Common,
                            amount = 2
                        }
                    },
                    new RewardLoot
                    {
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Consumable,
                                type = 2,
                                templateId = "Flare"
                            },
                            quality = RarityType.Common,
                            amount = 2
                        }
                    },
                    new RewardLoot
                    {
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Resource,
                                type = 1,
                                templateId = "Wood"
                            },
                            quality = RarityType.Common,
                            amount = 4
                        }
                    },
                    new RewardLoot
                    {
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Consumable,
                                type = 1,
                                templateId = "Grenade"
                            },
                            quality = RarityType.Common,
                            amount = 1
                        }
                    }
                }
            };
            // One command entity per Execute. A later replace of the same second-night NightResult
            // would push another identical reward.
            commandContext.CreateEntity().AddRewardResponseCommand(response);
        }
    }
}
