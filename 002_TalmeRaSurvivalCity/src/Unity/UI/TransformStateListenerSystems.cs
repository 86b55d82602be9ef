/*
 * Registers the transform change notifier and the initial transform caller together as a single
 * system group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TransformStateListenerSystems : Systems
    {
        public TransformStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            this.Add(new NotifyTransformStateListenerOnChangeSystem(coreContext, uiContext2));
            this.Add(new CallTransformStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
