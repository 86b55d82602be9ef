/*
 * Bundles NotifyEnragedStateListenerOnChangeSystem and CallEnragedStateListenerInitializeSystem
 * into one Systems group, in that order, built from the core and UI contexts.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EnragedStateListenerSystems : Systems
    {
        public EnragedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEnragedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEnragedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
