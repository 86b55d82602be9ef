using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IEquipWeaponBackendCommandGroupEventListener {
        void EquipWeaponBackendCommandAdded(CommandEntityId entityId, EquipWeaponBackendCommandComponent component);
        void EquipWeaponBackendCommandRemoved(CommandEntityId entityId, EquipWeaponBackendCommandComponent component);
    }
}
