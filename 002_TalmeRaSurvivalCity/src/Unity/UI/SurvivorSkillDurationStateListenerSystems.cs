/*
 * Groups the two skill-duration listener systems. The owner must call Initialize, Execute and
 * TearDown on this group so that registration-time pushes and change notifications both run.
 */
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    using TalmeRa.SurvivalCity.Unity.Core;
    using TalmeRa.SurvivalCity.SVShared;
    using Entitas;

    public class SurvivorSkillDurationStateListenerSystems :  Systems
    {
        public SurvivorSkillDurationStateListenerSystems(CoreContext coreContext, UIContext uiContext) : base()
        {
            base.Add(new NotifySurvivorSkillDurationStateListenerOnChangeSystem(coreContext, uiContext));
            base.Add(new CallSurvivorSkillDurationStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
