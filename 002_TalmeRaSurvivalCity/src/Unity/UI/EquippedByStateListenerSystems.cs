/*
 * Bundles the two EquippedBy state-listener systems: the reactive one reports changes during
 * Execute, and the other sends the current value when a listener is added.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class EquippedByStateListenerSystems : Systems
    {
        public EquippedByStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyEquippedByStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallEquippedByStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
