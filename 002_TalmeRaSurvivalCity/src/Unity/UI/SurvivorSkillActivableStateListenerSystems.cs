/*
 * Pairs the skill-activable change notifier with the system that reports the current flag to new
 * listeners, run in the order added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorSkillActivableStateListenerSystems : Systems
    {
        public SurvivorSkillActivableStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorSkillActivableStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorSkillActivableStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
