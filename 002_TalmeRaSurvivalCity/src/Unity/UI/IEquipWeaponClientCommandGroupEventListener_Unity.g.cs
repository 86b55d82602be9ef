using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEquipWeaponClientCommandGroupEventListener {
        void EquipWeaponClientCommandAdded(CommandEntityId entityId, EquipWeaponClientCommandComponent component);
        void EquipWeaponClientCommandRemoved(CommandEntityId entityId, EquipWeaponClientCommandComponent component);
    }
}
