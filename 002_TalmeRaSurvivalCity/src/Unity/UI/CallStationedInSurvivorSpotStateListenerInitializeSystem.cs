/*
 * When a UI entity gains a stationed-in-survivor-spot state listener, this sends it the spot id of
 * the core entity it watches straight away, so the view does not wait for the next change.
 * Initialize subscribes to the listener group's add event and TearDown unsubscribes; TearDown must
 * follow Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStationedInSurvivorSpotStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallStationedInSurvivorSpotStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StationedInSurvivorSpotStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Lookup is by the listener's target id. A missing target, or one not stationed in a
            // spot, produces no call, so only an existing spot id is ever pushed here.
            var targetEntity = coreContext.GetEntityWithId(listener.stationedInSurvivorSpotStateListener.targetEntityId);
            if (targetEntity == null)
            {
                return;
            }

            if (targetEntity.hasStationedInSurvivorSpot)
            {
                listener.stationedInSurvivorSpotStateListener.listener.StationedInSurvivorSpotChanged(targetEntity.stationedInSurvivorSpot.spotId);
            }
        }
    }
}
