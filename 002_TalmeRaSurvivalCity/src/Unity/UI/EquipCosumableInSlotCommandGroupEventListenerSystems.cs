/*
 * Pairs replay of existing EquipCosumableInSlotCommand entities to new listeners with live add and
 * remove forwarding; the two constructors take the contexts in opposite order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EquipCosumableInSlotCommandGroupEventListenerSystems : Systems {
        public EquipCosumableInSlotCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyEquipCosumableInSlotCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new EquipCosumableInSlotCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
