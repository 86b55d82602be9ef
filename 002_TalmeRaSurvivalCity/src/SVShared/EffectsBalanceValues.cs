using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Every effect, keyed by the id inside its JSON file.
    /// </summary>
    [Serializable]
    public class EffectsBalanceValues
    {
        public Dictionary<TemplateId, EffectBalanceValues> effects;
    }
}
