/*
 * Bundles the Experience listener systems: one reports changes and removals during Execute, and
 * the other seeds each new listener with the current value.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class ExperienceStateListenerSystems : Systems
    {
        public ExperienceStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyExperienceStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallExperienceStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
