/*
 * Delivers the current spot data of a target core entity to each UI listener the moment the
 * listener registers. The UI listener group is subscribed in Initialize and released in TearDown.
 * Each arrival looks up its target by id.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSpotStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSpotStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSpotStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// The four fields of the spot component go out in one call, in this order: spot id, view
        /// direction, view angle, view offset. No call is made when the target or its spot is
        /// absent.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSpotStateListener.targetEntityId);
            if (e != null && e.hasSurvivorSpot) {
                listener.survivorSpotStateListener.listener.SurvivorSpotChanged(e.survivorSpot.spotId, e.survivorSpot.viewDirection, e.survivorSpot.viewAngle, e.survivorSpot.viewOffset);
            }

        }
    }
}
