/*
 * Groups the replay for newly created shot-fired group listeners with the system that forwards
 * later group additions and removals to all of them.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ShotFiredGroupEventListenerSystems : Systems
    {
        public ShotFiredGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyShotFiredGroupEventListenerSystem(uiContext, coreContext));
            Add(new ShotFiredGroupEventListenerSystem(coreContext, uiContext));
        }
    }
}
