/*
 * Keeps stationed-spot listeners in step with the core entity they watch. When that entity gains
 * or changes its StationedInSurvivorSpot component, the listeners get the spot id; when it loses
 * it, they get StationedInSurvivorSpotRemoved. Listeners are looked up by the entity's id value,
 * so only entities with an id pass the filter.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStationedInSurvivorSpotStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;
        /// <summary>
        /// Cleared and refilled for each entity rather than reallocated. Holding a copy keeps the
        /// loop stable if a callback edits listener components.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifyStationedInSurvivorSpotStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : 
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.StationedInSurvivorSpot.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // One collector feeds both adds and removals, so whether the component is present
                // now selects the callback.
                if (entity.hasStationedInSurvivorSpot)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithStationedInSurvivorSpotStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        // Checked for each listener because an earlier callback in the same loop
                        // may have removed this one's component.
                        if (uiEntity.hasStationedInSurvivorSpotStateListener)
                        {
                            uiEntity.stationedInSurvivorSpotStateListener.listener.StationedInSurvivorSpotChanged(entity.stationedInSurvivorSpot.spotId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithStationedInSurvivorSpotStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        if (uiEntity.hasStationedInSurvivorSpotStateListener)
                        {
                            uiEntity.stationedInSurvivorSpotStateListener.listener.StationedInSurvivorSpotRemoved();
                        }
                    }
                }
            }
        }
    }
}
