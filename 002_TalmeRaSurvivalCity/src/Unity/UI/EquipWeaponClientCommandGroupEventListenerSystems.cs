/*
 * Registers the replay system for existing EquipWeaponClientCommand entities ahead of the live add
 * and remove forwarder, both built from the same two contexts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipWeaponClientCommandGroupEventListenerSystems : Systems {
        public EquipWeaponClientCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyEquipWeaponClientCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new EquipWeaponClientCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
