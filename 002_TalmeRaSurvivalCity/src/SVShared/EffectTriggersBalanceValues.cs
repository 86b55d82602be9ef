using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every effect trigger, keyed by the id inside its JSON file.
    /// </summary>
    [Serializable]
    public class EffectTriggersBalanceValues
    {
        public Dictionary<TemplateId, EffectTriggerBalanceValues> effectTriggers;
    }
}
