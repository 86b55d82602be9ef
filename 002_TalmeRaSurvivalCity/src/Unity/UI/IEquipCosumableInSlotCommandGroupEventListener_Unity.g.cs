using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEquipCosumableInSlotCommandGroupEventListener {
        void EquipCosumableInSlotCommandAdded(CommandEntityId entityId, EquipCosumableInSlotCommandComponent component);
        void EquipCosumableInSlotCommandRemoved(CommandEntityId entityId, EquipCosumableInSlotCommandComponent component);
    }
}
