using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The consumable slots in order; slot ids count from 1.
    /// </summary>
    [Serializable]
    public class ConsumableSlotsBalanceValues
    {
        public ConsumableSlotBalanceValues[] slots;
    }
}

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One consumable slot: the player level that unlocks it.
    /// </summary>
    [Serializable]
    public class ConsumableSlotBalanceValues
    {
        public int requiredPlayerLevel;
    }
}
