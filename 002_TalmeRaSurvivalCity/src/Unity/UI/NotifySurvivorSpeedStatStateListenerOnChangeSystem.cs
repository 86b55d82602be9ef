/*
 * Keeps UI listeners in step with the speed stat of each core entity. The reactive base gathers
 * entities whose speed stat component was added or removed and keeps those with an id. At
 * execution, the component's current presence decides the call: SurvivorSpeedStatChanged with the
 * value if it is there, SurvivorSpeedStatRemoved if it is gone.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSpeedStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;
        /// <summary>
        /// A shared lookup buffer. Both branches clear it before refilling, so each entity only
        /// reaches the listeners for its own id.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorSpeedStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpeedStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                
                // The check uses the state at execution time. Example: a stat removed after being
                // set in the same frame leads every listener keyed to that id to receive only the
                // removal call.
                if (e.hasSurvivorSpeedStat)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpeedStatStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        // A listener whose component was removed by an earlier callback is
                        // skipped.
                        if (l.hasSurvivorSpeedStatStateListener)
                        {
                            l.survivorSpeedStatStateListener.listener.SurvivorSpeedStatChanged(e.survivorSpeedStat.value);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpeedStatStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        if (l.hasSurvivorSpeedStatStateListener)
                        {
                            l.survivorSpeedStatStateListener.listener.SurvivorSpeedStatRemoved();
                        }
                    }
                }

            }
        }
    }
}
