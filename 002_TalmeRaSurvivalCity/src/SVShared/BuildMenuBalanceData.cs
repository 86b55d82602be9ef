using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The build menu as its JSON file holds it.
    /// </summary>
    [Serializable]
    public class BuildMenuBalanceData
    {
        public BuildMenuBalanceValues balanceValues;
    }
}
