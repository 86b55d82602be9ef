/*
 * Pairs the miss listener systems. The notify system is added first and replays existing misses to
 * new listeners. The second system forwards later group entries and exits.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MissAndDamageGroupEventListenerSystems : Systems
    {        
        public MissAndDamageGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext) 
        {
            Add(new NotifyMissAndDamageGroupEventListenerSystem(uiContext, coreContext));
            Add(new MissAndDamageGroupEventListenerSystem(coreContext, uiContext));  
        }
    }
}
