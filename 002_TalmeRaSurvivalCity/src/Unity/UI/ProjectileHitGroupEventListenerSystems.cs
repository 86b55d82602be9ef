/*
 * Bundles the replay system for newly added hit listeners with
 * ProjectileHitGroupEventListenerSystem, in that order; this constructor takes uiContext before
 * coreContext.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ProjectileHitGroupEventListenerSystems : Systems
    {
        public ProjectileHitGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyProjectileHitGroupEventListenerSystem(uiContext, coreContext));
            Add(new ProjectileHitGroupEventListenerSystem(coreContext, uiContext));
        }
    }
}
