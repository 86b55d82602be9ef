using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every consumable, keyed by the id inside its JSON file.
    /// </summary>
    [Serializable]
    public class ConsumablesBalanceValues
    {
        public Dictionary<TemplateId, ConsumableBalanceValues> consumables;
    }
}
