using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The bag offered to players from minLevel to maxLevel (both included).
    /// </summary>
    [Serializable]
    public class DailyOfferLevelSetup
    {
        public int minLevel;
        public int maxLevel;
        public TemplateId lootBagTemplateId;
    }
}
