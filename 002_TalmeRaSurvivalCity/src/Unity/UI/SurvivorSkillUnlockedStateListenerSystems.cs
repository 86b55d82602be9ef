/*
 * Bundles the two skill-unlocked listener systems. One forwards later flag changes, and the other
 * sends true to each newly registered listener whose target is already unlocked.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using Entitas;

    public class SurvivorSkillUnlockedStateListenerSystems : Systems
    {
        public SurvivorSkillUnlockedStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSkillUnlockedStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSkillUnlockedStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
