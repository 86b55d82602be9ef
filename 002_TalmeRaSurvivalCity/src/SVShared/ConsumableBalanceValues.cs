using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A consumable (grenade, bait, ...): the effect it releases, its cooldown in ticks, how many can be carried, its shop prices and its upgrade chain.
    /// </summary>
    [Serializable]
    public class ConsumableBalanceValues
    {
        public ConsumableClass consumableType;
        public TemplateId effectId;
        public int cooldown;
        public int maxAmount;
        public Shop shop = new Shop();
        public Upgrade upgrade = new Upgrade();

        [Serializable]
        public class Shop
        {
            public Costs costs;
            public Costs nightBuyCosts;
        }

        /// <summary>
        /// first marks the first level of a chain; next is empty at its last level.
        /// </summary>
        [Serializable]
        public class Upgrade
        {
            public bool first;
            public TemplateId next;
            public Costs costs;
            public int requiredPlayerLevel;
        }
    }
}
