/*
 * Groups the catch-up system, which replays current EquipWeaponBackendCommand entities to
 * listeners as they appear, with the system forwarding live adds and removes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipWeaponBackendCommandGroupEventListenerSystems : Systems {
        public EquipWeaponBackendCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyEquipWeaponBackendCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new EquipWeaponBackendCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
