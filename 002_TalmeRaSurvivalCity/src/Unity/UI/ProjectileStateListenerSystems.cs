/*
 * Joins the projectile change notifier and the system that gives newly added listeners the current
 * projectile state.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ProjectileStateListenerSystems : Systems
    {
        public ProjectileStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifyProjectileStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallProjectileStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
