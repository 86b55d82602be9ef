/*
 * Hands the current speed stat of a target core entity to each UI listener when that listener
 * joins its group. The subscription starts in Initialize and ends in TearDown. The target is
 * resolved from the id stored on the listener component.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSpeedStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSpeedStatStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSpeedStatStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// This is skipped when the id resolves to no entity or the entity lacks a speed stat.
        /// Otherwise the stored value is forwarded unchanged.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSpeedStatStateListener.targetEntityId);
            if (e != null && e.hasSurvivorSpeedStat) {
                listener.survivorSpeedStatStateListener.listener.SurvivorSpeedStatChanged(e.survivorSpeedStat.value);
            }

        }
    }
}
