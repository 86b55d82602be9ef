/*
 * Sends the current spot attack range multiplier of a target core entity to each UI listener as it
 * registers. Initialize subscribes to the UI group of multiplier listeners, and TearDown removes
 * the handler and drops the group reference. Each arrival of a listener triggers one id lookup in
 * the core context.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSpotAttackRangeMultiplierStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSpotAttackRangeMultiplierStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSpotAttackRangeMultiplierStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// Nothing is sent for a missing target or for one without the multiplier component. The
        /// value is passed exactly as stored, with no scaling.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSpotAttackRangeMultiplierStateListener.targetEntityId);
            if (e != null && e.hasSurvivorSpotAttackRangeMultiplier) {
                listener.survivorSpotAttackRangeMultiplierStateListener.listener.SurvivorSpotAttackRangeMultiplierChanged(e.survivorSpotAttackRangeMultiplier.value);
            }

        }
    }
}
