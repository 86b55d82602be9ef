/*
 * Builds the daily offer for one shop slot by turning the current UTC time into a day number and
 * choosing a reward bag for that day and the player's level. SetDailyOffer is the entry point. It
 * gets or creates the slot's UI entity, computes the day with GetDay, and asks GetOfferForDay for
 * a bag id. GetOfferForDay checks override tables in a fixed order of precedence. When no override
 * applies, it draws a weighted bag from a loot table, using a hash of the seed, slot and day. The
 * same slot and day therefore always give the same bag.
 */
using System;
using System.Linq;
using System.Text;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Stateless apart from the injected balance data service, which is handed to the reward bag
    /// lookup so it can create the bag's meta entity when needed.
    /// </summary>
    public class DailyOfferFactory : IDailyOfferFactory
    {
        /// <summary>
        /// Not read here except when passed through to FindRewardBagAndCreateInMeta in
        /// SetDailyOffer.
        /// </summary>
        private IBalanceValueDataService balanceValueDataService;
        
        public DailyOfferFactory(IBalanceValueDataService balanceValueDataService)
        {
            this.balanceValueDataService = balanceValueDataService;
        }

        /// <summary>
        /// Ranges are inclusive at both ends, and the first matching entry wins when ranges
        /// overlap. If no range covers the level, the result is TemplateId.Empty.
        /// </summary>
        static TemplateId GetOfferForPlayerLevel(DailyOfferLevelSetup[] levelSetups, int playerLevel)
        {
            foreach (DailyOfferLevelSetup levelSetup in levelSetups) {
                if (playerLevel >= levelSetup.minLevel && playerLevel <= levelSetup.maxLevel) {
                    return levelSetup.lootBagTemplateId;
                }
            }
            return TemplateId.Empty;
        }

        /// <summary>
        /// Same first-match, inclusive-range rule as GetOfferForPlayerLevel, applied to loot
        /// setups. Returns TemplateId.Empty when nothing matches.
        /// </summary>
        static TemplateId GetLootForPlayerLevel(DailyOfferLootLevelSetup[] lootSetups, int playerLevel)
        {
            foreach (DailyOfferLootLevelSetup lootSetup in lootSetups) {
                if (playerLevel >= lootSetup.minLevel && playerLevel <= lootSetup.maxLevel) {
                    return lootSetup.lootTemplateId;
                }
            }
            return TemplateId.Empty;
        }

        /// <summary>
        /// A day matches from the offset onward, every interval days. For example, offset 3 and
        /// interval 7 match days 3, 10 and 17, but not day 2 or day 4.
        /// </summary>
        static bool DoesRepetitiveOfferMatchDay(RepetitiveDailyOfferLootOverride repetitiveOffer, int day)
        {
            return day >= repetitiveOffer.offset && (day - repetitiveOffer.offset) % repetitiveOffer.interval == 0;
        }
        
        static bool DoesRepetitiveOfferMatchDay(RepetitiveDailyOfferOverride repetitiveOffer, int day)
        {
            return day >= repetitiveOffer.offset && (day - repetitiveOffer.offset) % repetitiveOffer.interval == 0;
        }

        /// <summary>
        /// The first rule that applies decides the result. An explicit day setup wins, then the
        /// first matching repetitive setup. Otherwise the day is remapped, a loot setup is picked,
        /// and a weighted random bag is drawn from it.
        /// </summary>
        static TemplateId GetOfferForDay(MetaContext metaContext, int day, int slotIndex, int playerLevel, DailyOfferBalanceValues dailyOfferBalanceValues)
        {
            if (dailyOfferBalanceValues.overrideDaySetups.ContainsKey(day)) {
                return GetOfferForPlayerLevel(dailyOfferBalanceValues.overrideDaySetups[day].levelSetups, playerLevel);
            }

            foreach (RepetitiveDailyOfferOverride repetitiveOffer in dailyOfferBalanceValues.repetitiveOverrideSetups) {
                if (DoesRepetitiveOfferMatchDay(repetitiveOffer, day)) {
                    return GetOfferForPlayerLevel(repetitiveOffer.setup.levelSetups, playerLevel);
                }
            }

            // The remap happens after both override checks, so those checks always see the real
            // day. The loot choice and the hash seed below see the remapped day, so a remapped day
            // reproduces the target day's draw for this slot.
            if (dailyOfferBalanceValues.overrideDayIndices.ContainsKey(day)) {
                day = dailyOfferBalanceValues.overrideDayIndices[day];
            }

            DailyOfferLootSetup lootSetup = dailyOfferBalanceValues.lootSetup;
            // An explicit loot override for the day beats the repetitive ones. Among the
            // repetitive overrides, only the first match is used. If neither applies, the default
            // lootSetup stays.
            if (dailyOfferBalanceValues.overrideLootSetups.ContainsKey(day)) {
                lootSetup = dailyOfferBalanceValues.overrideLootSetups[day];
            } else {
                foreach (var repetitiveOffer in dailyOfferBalanceValues.repetitiveOverrideLootSetups) {
                    if (DoesRepetitiveOfferMatchDay(repetitiveOffer, day)) {
                        lootSetup = repetitiveOffer.setup;
                        break;
                    }
                }
            }

            TemplateId lootId = GetLootForPlayerLevel(lootSetup.levelSetups, playerLevel);
            MetaEntity metaEntity = metaContext.GetEntityWithRewardLootBalanceValues(lootId);
            // If no loot table exists for this player level, the result is an empty bag id.
            if (metaEntity == null) {
                return TemplateId.Empty;
            }

            // The seed string combines the configured seed and the slot index, and the day is the
            // hash seed. Two slots on the same day, or one slot on two days, therefore draw
            // independently, while a repeated call for the same slot and day returns the same bag.
            uint hashValue = MurmurHash2.Hash(Encoding.ASCII.GetBytes(dailyOfferBalanceValues.seed + "_" + slotIndex), (uint) day);
            return GetBagForHashValue(metaEntity.rewardLootBalanceValues.value, hashValue);
        }
        
        /// <summary>
        /// Integer division truncates toward zero. For example, offset 1000, interval 86400 and now
        /// 173800 give (172800)/86400 = day 2. A time less than one interval before the offset also
        /// gives day 0.
        /// </summary>
        int GetDay(int offset, int interval, int now)
        {
            return (now - offset) / interval;
        }

        public UIEntity SetDailyOffer(UIContext uiContext, MetaContext metaContext, CoreContext coreContext, IUtcTimeService utcTimeService, int slotNumber, IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            // Each slot number has one UI entity. It is reused across calls, and the Replace calls
            // below overwrite its components in place.
            UIEntity dailyOfferDailyOfferSlotEntity = uiContext.GetEntityWithDailyOfferSlot(slotNumber);
            if (dailyOfferDailyOfferSlotEntity == null) {
                dailyOfferDailyOfferSlotEntity = uiContext.CreateEntity();
                dailyOfferDailyOfferSlotEntity.AddDailyOfferSlot(slotNumber);
            }

            DailyOfferBalanceValues dailyOfferBalanceValues = metaContext.GetEntityWithDailyOfferSlotBalanceValues(slotNumber).dailyOfferSlotBalanceValues.value;
            int playerLevel = coreContext.playerLevel.value;
            int intervalUtcSeconds = dailyOfferBalanceValues.intervalUtcSeconds;
            int startUtcSeconds = dailyOfferBalanceValues.startUtcSeconds;
            int day = GetDay(startUtcSeconds, intervalUtcSeconds, (int)utcTimeService.NowInSeconds);

            TemplateId bagId = GetOfferForDay(metaContext, day, slotNumber, playerLevel, dailyOfferBalanceValues);
            RewardBagBalanceData rewardBagBalanceData = rewardBagBalanceValuesService.FindRewardBagAndCreateInMeta(metaContext, bagId, balanceValueDataService);
            dailyOfferDailyOfferSlotEntity.ReplaceDailyOffer(rewardBagBalanceData.balanceValues, rewardBagBalanceData.balanceValues.costs);
            // Stores the day's inclusive UTC window. For start 1000, interval 86400 and day 2, the
            // window runs from 173800 to 260199, one second before day 3 begins.
            dailyOfferDailyOfferSlotEntity.ReplaceDailyOfferDay(day, (day * intervalUtcSeconds + startUtcSeconds), ((day + 1) * intervalUtcSeconds + startUtcSeconds - 1));
            
            // For survivor bags, an unlocked survivor config is preferred. Otherwise the locked
            // survivor's balance entity is used. If neither exists, no survivor info is written.
            if (rewardBagBalanceData.balanceValues.itemId.group == RewardBagItemGroup.Survivor) {
                TemplateId survivorId = new TemplateId(rewardBagBalanceData.balanceValues.itemId.templateId);
                MetaEntity survivorEntity = metaContext.GetEntityWithSurvivorAvailableConfig(survivorId);
                if (survivorEntity != null) {
                    dailyOfferDailyOfferSlotEntity.ReplaceUnlockedSurvivorInfo(survivorEntity.id.value);
                } else {
                    MetaEntity lockedSurvivorEntity = metaContext.GetEntityWithSurvivorBalanceValues(survivorId);
                    if (lockedSurvivorEntity != null) {
                        dailyOfferDailyOfferSlotEntity.ReplaceLockedSurvivorInfo(lockedSurvivorEntity.id.value);
                    }
                }
            }

            return dailyOfferDailyOfferSlotEntity;
        }
        
        /// <summary>
        /// Maps the full uint range onto 0 to 1, so 0 gives 0 and uint.MaxValue gives 1.
        /// </summary>
        static float GetRandomNumberFromHash(uint hashValue)
        {
            return (float) hashValue / uint.MaxValue;
        }
        
        /// <summary>
        /// A weighted pick: the target is the fraction times the total weight, rounded. Entries are
        /// walked while their weights are summed, and the first entry with positive weight whose
        /// running sum reaches the target wins. With weights 2, 0, 3 and fraction 0.7, the target
        /// is Round(3.5) = 4, so the third entry is chosen. An empty list, or one where every
        /// weight is zero, yields Empty.
        /// </summary>
        static TemplateId GetBagForHashValue(RewardLootBalanceData loots, uint hashValue)
        {
            float randomNumber = GetRandomNumberFromHash(hashValue);
            int totalWeight = loots.balanceValues.Sum(loot => loot.weight);
            // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
            int chosenValue = Convert.ToInt32(Math.Round(totalWeight * randomNumber));

            totalWeight = 0;
            foreach (var lootWithWeight in loots.balanceValues) {
                if (totalWeight + lootWithWeight.weight >= chosenValue && lootWithWeight.weight > 0) {
                    return lootWithWeight.id;
                }
                totalWeight += lootWithWeight.weight;
            }
            return TemplateId.Empty;
        }
    }
}
