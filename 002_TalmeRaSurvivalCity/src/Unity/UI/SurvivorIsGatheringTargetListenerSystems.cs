/*
 * Bundles NotifySurvivorIsGatheringTargetListenerSystem and
 * SurvivorIsGatheringTargetListenerSystem into one Systems so they are added, initialized and
 * executed together in that order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorIsGatheringTargetListenerSystems : Systems
    {
        public SurvivorIsGatheringTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifySurvivorIsGatheringTargetListenerSystem(uiContext, coreContext));
            Add(new SurvivorIsGatheringTargetListenerSystem(coreContext, uiContext));
        }
    }
}
