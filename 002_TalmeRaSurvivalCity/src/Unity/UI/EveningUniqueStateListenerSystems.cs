/*
 * Bundles the Evening listener systems: one reports flag toggles during Execute, and the other
 * tells newly added listeners if it is already evening.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class EveningUniqueStateListenerSystems : Systems
    {
        public EveningUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyEveningUniqueStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallEveningUniqueStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
