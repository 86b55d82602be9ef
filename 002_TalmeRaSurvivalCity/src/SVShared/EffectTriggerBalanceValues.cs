using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// What sets off an effect: the trigger type and area, its cooldown in ticks, and whether flying units set it off.
    /// </summary>
    [Serializable]
    public class EffectTriggerBalanceValues
    {
        public EffectTriggerType type;
        public ShapeBalanceValues shape;
        public long cooldown;
        public bool isTriggerableByFlying;
    }
}
