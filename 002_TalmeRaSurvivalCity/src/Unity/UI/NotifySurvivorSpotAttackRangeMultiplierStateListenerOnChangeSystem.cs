/*
 * Keeps UI listeners informed of the spot attack range multiplier on core entities. The collector
 * picks up entities whose multiplier component was added or removed, and the filter keeps only
 * those with an id, because listeners are indexed by id value. Execute then branches on whether
 * the component is present now. It sends the value to each listener for that id when present, and
 * a removal notice when absent.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSpotAttackRangeMultiplierStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;
        /// <summary>
        /// A buffer reused for every entity to avoid a new list each time. It is cleared before
        /// every fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorSpotAttackRangeMultiplierStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpotAttackRangeMultiplier.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                
                // Presence is checked when the system runs, not when the change happened. Example:
                // an entity with id 3 whose multiplier was added and then removed before execution
                // produces only SurvivorSpotAttackRangeMultiplierRemoved on its listeners.
                if (e.hasSurvivorSpotAttackRangeMultiplier)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotAttackRangeMultiplierStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        // This skips a listener whose component a previous callback in this loop
                        // removed.
                        if (l.hasSurvivorSpotAttackRangeMultiplierStateListener)
                        {
                            l.survivorSpotAttackRangeMultiplierStateListener.listener.SurvivorSpotAttackRangeMultiplierChanged(e.survivorSpotAttackRangeMultiplier.value);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSpotAttackRangeMultiplierStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        if (l.hasSurvivorSpotAttackRangeMultiplierStateListener)
                        {
                            l.survivorSpotAttackRangeMultiplierStateListener.listener.SurvivorSpotAttackRangeMultiplierRemoved();
                        }
                    }
                }

            }
        }
    }
}
