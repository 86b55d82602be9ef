using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The loot table offers are picked from for players from minLevel to maxLevel (both included).
    /// </summary>
    [Serializable]
    public class DailyOfferLootLevelSetup
    {
        public int minLevel;
        public int maxLevel;
        public TemplateId lootTemplateId;
    }
}
