/*
 * Reports each core entity that enters or leaves the group of entities holding both Id and
 * StationedInSurvivorSpot to the UI target listeners found by that component's spotId, through
 * StationedInSurvivorSpotAdded or StationedInSurvivorSpotRemoved with the entity id. Initialize
 * subscribes to the group's events and TearDown unsubscribes. The matcher must stay identical in
 * both, so that Entitas returns the same cached group and the handlers are really detached.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StationedInSurvivorSpotTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        private UIContext uiContext;

        public StationedInSurvivorSpotTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        /// <summary>
        /// The component argument is whichever one caused the exit. A removed
        /// StationedInSurvivorSpot is no longer on the entity, so it is taken from the argument and
        /// the id from the entity. When Id was removed instead, the id is cast from the argument
        /// and the spot component is read from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var chatMessageComponent = component as StationedInSurvivorSpotComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
            if (chatMessageComponent == null)
            {
                chatMessageComponent = entity.stationedInSurvivorSpot;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            // Listeners are found by spotId, so only those registered for that spot are told.
            var listeners = uiContext.GetEntitiesWithStationedInSurvivorSpotTargetListener(chatMessageComponent.spotId);
            foreach (var uiEntity in listeners)
            {
                uiEntity.stationedInSurvivorSpotTargetListener.listener.StationedInSurvivorSpotRemoved(idComponent.value, chatMessageComponent);
            }
        }

        /// <summary>
        /// Entry follows the same choice. For example, an entity with Id 3 gaining a spot passes
        /// that spot component, and 3 is read from entity.id.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CoreEntity> @group, CoreEntity entity, int index, IComponent component)
        {
            var chatMessageComponent = component as StationedInSurvivorSpotComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
            if (chatMessageComponent == null)
            {
                chatMessageComponent = entity.stationedInSurvivorSpot;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }

            var listeners = uiContext.GetEntitiesWithStationedInSurvivorSpotTargetListener(chatMessageComponent.spotId);
            foreach (var uiEntity in listeners)
            {
                uiEntity.stationedInSurvivorSpotTargetListener.listener.StationedInSurvivorSpotAdded(idComponent.value, chatMessageComponent);
            }
        }

        public void Initialize()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.StationedInSurvivorSpot));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.StationedInSurvivorSpot));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
