using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A loot setup that comes back on days offset, offset + interval, offset + 2 * interval, ...
    /// </summary>
    [Serializable]
    public class RepetitiveDailyOfferLootOverride
    {
        public int offset;
        public int interval;
        public DailyOfferLootSetup setup;
    }
}
