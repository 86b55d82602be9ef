using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The mercenaries for hire, keyed by the template id of the survivor each one is.
    /// </summary>
    [Serializable]
    public class MercenariesBalanceValues
    {
        public Dictionary<TemplateId, MercenaryBalanceValues> mercenaries;
    }
}
