/*
 * Bundles two in-danger listener systems into one feature, each built from the core and UI
 * contexts, with the notify system added first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class InDangerStateListenerSystems : Systems
    {
        public InDangerStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyInDangerStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallInDangerStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }
}
