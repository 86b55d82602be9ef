/*
 * Grants the fixed reward for the tutorial's third night. A NightResult carrying the third night's
 * id, added or replaced on a statistics entity, causes a constant RewardResponse to be created and
 * placed in the command context as a RewardResponseCommand entity. As in the other night systems,
 * the statistics context only triggers the work and the command context only receives it, with no
 * state kept between runs.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishThirdNightSystem : ReactiveSystem<StatisticsEntity>
    {
        /// <summary>
        /// Target context for the reward command, and the only place this system writes.
        /// </summary>
        private CommandContext commandContext;

        public FinishThirdNightSystem(
            TutorialContext tutorialContext,
            StatisticsContext statisticsContext,
            CommandContext commandContext
        ) : base(statisticsContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context)
        {
            // Collects statistics entities on any add or replace of NightResult.
            return context.CreateCollector(StatisticsMatcher.NightResult);
        }

        protected override bool Filter(StatisticsEntity entity)
        {
            // Passes only the third tutorial night's id.
            return entity.hasNightResult && entity.nightResult.nightId == TutorialIds.NightId.ThirdNight;
        }

        protected override void Execute(List<StatisticsEntity> entities)
        {
            // Built fresh on each Execute and independent of the collected entities, so a batch
            // with several matches still yields one response. Contents: 25 Gold as Supreme
            // currency, 8 Ammo and 6 Food as Valuable resources, 9 Wood and 3 Stone as Common
            // resources, and one Common weapon.
            var response = new RewardResponse
            {
                loots = new RewardLoot[]
                {
                    new RewardLoot
                    {
                        // The first five entries share the common resource-bag loot id. The weapon
                        // entry is the exception: it uses the weapon-chest loot id, a path-style
                        // template id, and type 6, while the resources keep the type values used
                        // elsewhere (Gold 0, Food 0, Wood 1, Ammo 2, Stone 3).
                        id = "json/rewardLoot/Loot_ResourceBag_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Currency,
                                type = 0,
                                templateId = "Gold"
                            },
                            quality = RarityType.Supreme,
                            amount = 25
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
                            quality = RarityType.Valuable,
                            amount = 8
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
                            amount = 9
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
                                type = 3,
                                templateId = "Stone"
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
                                type = 0,
                                templateId = "Food"
                            },
                            quality = RarityType.Valuable,
                            amount = 6
                        }
                    },
                    new RewardLoot
                    {
                        id = "json/rewardLoot/Loot_WeaponChest_Common",
                        bag = new RewardBag
                        {
                            itemId = new RewardBagItemId
                            {
                                group = RewardBagItemGroup.Weapon,
                                type = 6,
                                templateId = "json/weapons/Weapon_assault_sirLanchester"
                            },
                            quality = RarityType.Common,
                            amount = 1
                        }
                    }
                }
            };
            // Exactly one command entity per Execute. Replacing the same third-night result later
            // would grant everything again.
            commandContext.CreateEntity().AddRewardResponseCommand(response);
        }
    }
}
