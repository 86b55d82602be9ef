/*
 * Pairs the skill-activation-pending change notifier with its initialize-time counterpart for new
 * listeners, and Entitas runs them in the order added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorSkillActivationPendingStateListenerSystems : Systems
    {
        public SurvivorSkillActivationPendingStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorSkillActivationPendingStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorSkillActivationPendingStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
