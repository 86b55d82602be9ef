/*
 * Keeps UI listeners informed about the spot state value of each core entity. The collector
 * gathers entities whose spot state component was added or removed, and only those with an id pass
 * the filter. At execution, a present component sends its value to each listener keyed to the
 * entity's id, and a missing one sends SurvivorSpotStateRemoved.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSpotStateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;
        /// <summary>
        /// A shared lookup buffer, cleared before each refill so listeners never leak between
        /// entities.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorSpotStateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpotState.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                
                // The decision uses the component's presence at execution. Example: an entity with
                // id 5 that loses its spot state after gaining it earlier in the frame gives its
                // listeners only the removal call.
                if (e.hasSurvivorSpotState)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotStateStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        // This skips a listener whose component an earlier callback removed.
                        if (l.hasSurvivorSpotStateStateListener)
                        {
                            l.survivorSpotStateStateListener.listener.SurvivorSpotStateChanged(e.survivorSpotState.value);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotStateStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        if (l.hasSurvivorSpotStateStateListener)
                        {
                            l.survivorSpotStateStateListener.listener.SurvivorSpotStateRemoved();
                        }
                    }
                }

            }
        }
    }
}
