/*
 * Bundles the two skill-active listener systems into one group. The notify system reports later
 * flag changes, and the initialize system sends the current flag to each listener as it registers.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using Entitas;

    public class SurvivorSkillActiveStateListenerSystems : Systems
    {
        public SurvivorSkillActiveStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSkillActiveStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSkillActiveStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
