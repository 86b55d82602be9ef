/*
 * Tells a newly registered UI listener that its watched core entity already has the
 * infinite-amount flag, at the moment the listener component is added. Initialize subscribes to
 * the listener group's add event and TearDown unsubscribes. TearDown depends on the group set in
 * Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTriggerableInfiniteAmountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTriggerableInfiniteAmountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TriggerableInfiniteAmountStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// Only the flagged case produces a call, and it always passes true. An entity without the
        /// flag, or no entity at all, sends nothing here, so false never reaches the listener from
        /// this system.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.triggerableInfiniteAmountStateListener.targetEntityId);
            if (target != null && target.isTriggerableInfiniteAmount)
            {
                listener.triggerableInfiniteAmountStateListener.listener.IsTriggerableInfiniteAmountChanged(true);
            }
        }
    }
}
