using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One daily login reward: the loot table or bag it grants.
    /// </summary>
    [Serializable]
    public class DailyLoginReward
    {
        public DailyLoginRewardItem reward;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The loot table or reward bag a daily login reward names.
    /// </summary>
    [Serializable]
    public class DailyLoginRewardItem
    {
        public TemplateId templateId;
        public LootTableOrBagType type;
    }
}
