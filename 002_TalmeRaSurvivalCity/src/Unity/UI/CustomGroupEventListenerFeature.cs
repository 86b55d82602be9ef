/*
 * Bundles the two group-event listener sets, critical hit with damage and miss with damage, so
 * both are initialized, executed and torn down together.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CustomGroupEventListenerFeature : Feature
    {
        public CustomGroupEventListenerFeature(CoreContext coreContext, UIContext uiContext)
        {
            Add(new CriticalHitAndDamageGroupEventListenerSystems(uiContext, coreContext));
            Add(new MissAndDamageGroupEventListenerSystems(uiContext, coreContext));
        }
    }
}
