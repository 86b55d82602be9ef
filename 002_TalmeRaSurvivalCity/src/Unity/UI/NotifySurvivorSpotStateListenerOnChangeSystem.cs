/*
 * Forwards changes in survivor spot data on core entities to the UI listeners keyed by entity id.
 * Entities whose spot component was added or removed are collected and kept only if they have an
 * id. When the component is present at execution, all four spot fields go to each listener. When
 * it is absent, each listener receives SurvivorSpotRemoved instead.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSpotStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;
        /// <summary>
        /// A reused listener buffer. It is cleared before each fill so one entity's listeners are
        /// not notified for another.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorSpotStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpot.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                
                // The branch reflects the state when the system runs. A spot added and removed
                // within one frame reaches listeners only as a removal.
                if (e.hasSurvivorSpot)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        // This skips a listener whose component was removed by an earlier callback
                        // in the same loop.
                        if (l.hasSurvivorSpotStateListener)
                        {
                            l.survivorSpotStateListener.listener.SurvivorSpotChanged(e.survivorSpot.spotId, e.survivorSpot.viewDirection, e.survivorSpot.viewAngle, e.survivorSpot.viewOffset);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        if (l.hasSurvivorSpotStateListener)
                        {
                            l.survivorSpotStateListener.listener.SurvivorSpotRemoved();
                        }
                    }
                }

            }
        }
    }
}
