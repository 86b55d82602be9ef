/*
 * Bundles the system that seeds newly added upgrading target listeners with the one relaying later
 * core group events.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorIsUpgradingTargetListenerSystems : Systems
    {	
        public SurvivorIsUpgradingTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
    		Add(new NotifySurvivorIsUpgradingTargetListenerSystem(uiContext, coreContext));
        	Add(new SurvivorIsUpgradingTargetListenerSystem(coreContext, uiContext));
        }
    }
}
