/*
 * Bundles the delayed projectile hit state listener systems: the reactive system that pushes
 * changes and removals, and the one that catches up new listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DelayedProjectileHitStateListenerSystems : Systems
    {
        public DelayedProjectileHitStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDelayedProjectileHitStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDelayedProjectileHitStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
