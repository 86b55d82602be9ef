/*
 * Pairs the two critical-hit listener systems. The notify system is added first and replays
 * existing critical hits to newly added listeners. The second system forwards later additions and
 * removals.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CriticalHitAndDamageGroupEventListenerSystems : Systems
    {        
        public CriticalHitAndDamageGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext) 
        {
            Add(new NotifyCriticalHitAndDamageGroupEventListenerSystem(uiContext, coreContext));
            Add(new CriticalHitAndDamageGroupEventListenerSystem(coreContext, uiContext));  
        }
    }
}
