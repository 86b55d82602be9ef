/*
 * Serializable consumable state. consumables maps each ConsumableClass to its amount, upgrade
 * count, template and slot. slots maps each ConsumableSlotId back to a class and to the level at
 * which that slot is granted.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class ConsumablesConfig {
        public Dictionary<ConsumableClass, ConsumableConfig> consumables;
        public Dictionary<ConsumableSlotId, ConsumableSlotConfig> slots;

        public int slotsIndex; // this is used fo slot selection
    }

    [System.Serializable]
    public class ConsumableSlotConfig {
        public ConsumableClass consumableClass;
        public int grantedForLevel;
    }

    public class ConsumableConfig {
        public int amount;
        public int upgradeCount;
        public TemplateId templateId;
        public ConsumableSlotId slotId;
    }
}
