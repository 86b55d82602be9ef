using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A gold package: the gold it gives and what it costs, with its title and picture.
    /// </summary>
    [Serializable]
    public class GoldPackageBalanceValues
    {
        public Meta meta = new Meta();

        [Serializable]
        public class Meta
        {
            public int amount;
            public Costs costs;
            public string titleId;
            public string visualizationId;
        }
    }
}
