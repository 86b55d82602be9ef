using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One daily offer slot. Offer days start at startUtcSeconds and last intervalUtcSeconds. A day's bag is a fixed override for the day, else the first matching repetitive override, else a pick from the loot setup (itself overridable per day) hashed from seed, slot and day.
    /// </summary>
    [Serializable]
    public class DailyOfferBalanceValues
    {
        public int startUtcSeconds;
        public int intervalUtcSeconds;
        public string seed;
        public DailyOfferLootSetup lootSetup;
        public Dictionary<int, DailyOfferSetup> overrideDaySetups = new Dictionary<int, DailyOfferSetup>();
        public RepetitiveDailyOfferOverride[] repetitiveOverrideSetups = new RepetitiveDailyOfferOverride[0];
        /// <summary>
        /// Maps a day onto another day, whose loot setup and hash it then uses.
        /// </summary>
        public Dictionary<int, int> overrideDayIndices = new Dictionary<int, int>();
        public Dictionary<int, DailyOfferLootSetup> overrideLootSetups = new Dictionary<int, DailyOfferLootSetup>();
        public RepetitiveDailyOfferLootOverride[] repetitiveOverrideLootSetups = new RepetitiveDailyOfferLootOverride[0];
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A fixed offer: one bag per player level range.
    /// </summary>
    [Serializable]
    public class DailyOfferSetup
    {
        public DailyOfferLevelSetup[] levelSetups;
    }

    /// <summary>
    /// The loot table to pick a bag from, per player level range.
    /// </summary>
    [Serializable]
    public class DailyOfferLootSetup
    {
        public DailyOfferLootLevelSetup[] levelSetups;
    }
}
