/*
 * Composite that registers the notify system and the initialize system for AccuracyProjectile
 * listeners, with the reactive notify system first, matching the AccuracyDamage composite.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AccuracyProjectileStateListenerSystems : Systems
    {
        public AccuracyProjectileStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAccuracyProjectileStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallAccuracyProjectileStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
