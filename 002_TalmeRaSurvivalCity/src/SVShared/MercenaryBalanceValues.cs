using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A mercenary's hire values per player rank.
    /// </summary>
    [Serializable]
    public class MercenaryBalanceValues
    {
        public Meta meta = new Meta();

        [Serializable]
        public class Meta
        {
            public MercenaryLevelBalanceValues[] mercenaryLevels;
        }
    }
}
