/*
 * Bundles the system that replays existing EnsureConsumableSlotsInBackendCommand entities to newly
 * added listeners with the one forwarding later adds and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EnsureConsumableSlotsInBackendCommandGroupEventListenerSystems : Systems {
        public EnsureConsumableSlotsInBackendCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyEnsureConsumableSlotsInBackendCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new EnsureConsumableSlotsInBackendCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
