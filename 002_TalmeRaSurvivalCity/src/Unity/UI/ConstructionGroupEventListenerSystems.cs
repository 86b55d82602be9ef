/*
 * Combines the replay of existing constructions to newly added group listeners with live
 * forwarding of later construction additions and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionGroupEventListenerSystems : Systems
    {
        public ConstructionGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyConstructionGroupEventListenerSystem(uiContext, coreContext));
            Add(new ConstructionGroupEventListenerSystem(coreContext, uiContext));
        }
    }
}
