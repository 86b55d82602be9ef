using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A fixed offer that comes back on days offset, offset + interval, offset + 2 * interval, ...
    /// </summary>
    [Serializable]
    public class RepetitiveDailyOfferOverride
    {
        public int offset;
        public int interval;
        public DailyOfferSetup setup;
    }
}
