/*
 * Places the reactive status-effect resource notifier before the call-initialize system; Systems
 * runs its children in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StatusEffectResourceStateListenerSystems : Systems
    {
        public StatusEffectResourceStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyStatusEffectResourceStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallStatusEffectResourceStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
