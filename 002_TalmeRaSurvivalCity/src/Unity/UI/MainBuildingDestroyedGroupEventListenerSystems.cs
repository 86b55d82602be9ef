/*
 * Groups the main-building-destroyed listener systems: one replays buildings that are already
 * destroyed to newly added listeners, and the other forwards later group additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MainBuildingDestroyedGroupEventListenerSystems : Systems {
        public MainBuildingDestroyedGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext) {
            Add(new NotifyMainBuildingDestroyedGroupEventListenerSystem(uiContext, coreContext));
            Add(new MainBuildingDestroyedGroupEventListenerSystem(coreContext, uiContext));
        }
    }
}
