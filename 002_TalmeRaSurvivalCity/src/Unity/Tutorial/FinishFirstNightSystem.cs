/*
 * Grants the fixed reward for the tutorial's first night. When a NightResult component is added or
 * replaced on a statistics entity carrying the first night's id, a hard-coded RewardResponse is
 * built and pushed into the command context as a new RewardResponseCommand entity. The statistics
 * context only drives the trigger; the command context only receives the output. No state is kept
 * between runs, so every qualifying trigger produces a fresh response.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishFirstNightSystem : ReactiveSystem<StatisticsEntity>
    {

        /// <summary>
        /// The only context this system writes to; it receives the reward command.
        /// </summary>
        CommandContext commandContext;

        public FinishFirstNightSystem(
            TutorialContext tutorialContext,
            StatisticsContext statisticsContext,
            CommandContext commandContext
        ) : base(statisticsContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context)
        {
            // Collects statistics entities when their NightResult component is added or replaced.
            return context.CreateCollector(StatisticsMatcher.NightResult);
        }

        protected override bool Filter(StatisticsEntity entity)
        {
            // Only the first tutorial night's id passes. Results for other nights are left to the
            // systems that check their own night ids.
            return entity.hasNightResult && entity.nightResult.nightId == TutorialIds.NightId.FirstNight;
        }

        protected override void Execute(List<StatisticsEntity> entities)
        {
            // The response is identical on every run and ignores which entities were collected, so
            // several matching results in one batch still yield a single response. Contents: 4
            // Gold as currency, then 2 Food, 3 Ammo and 6 Wood as resources, and 2 Grenades as a
            // consumable, all Common.
            var response = new RewardResponse
            {
                loots = new RewardLoot[]
                {
                    new RewardLoot
                    {
                        // Every loot in this list reuses the same common resource-bag loot id,
                        // including the grenade. Across these reward lists a given template keeps
                        // the same type value (Gold 0, Food 0, Wood 1, Ammo 2, Grenade 1), so keep
                        // them matched when editing.
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Currency,
                                type = 0,
                                templateId = "Gold"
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
                                group = RewardBagItemGroup.Resource,
                                type = 0,
                                templateId = "Food"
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
                                type = 2,
                                templateId = "Ammo"
                            },
                            quality = RarityType.Common,
                            amount = 3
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
                            amount = 6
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
                            amount = 2
                        }
                    }
                }
            };
            // One new command entity is created per Execute call. Nothing here marks the
            // NightResult as handled, so a later replace of the same first-night result grants the
            // reward again.
            commandContext.CreateEntity().AddRewardResponseCommand(response);
        }
    }
}
