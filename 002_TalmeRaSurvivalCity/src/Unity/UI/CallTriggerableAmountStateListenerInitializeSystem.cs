/*
 * Gives a UI listener the current triggerable amount of its watched core entity as soon as the
 * listener component is added to a UI entity. Initialize looks up the listener group and
 * subscribes to its add event. TearDown unsubscribes and nulls the group, so it relies on
 * Initialize having run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTriggerableAmountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTriggerableAmountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TriggerableAmountStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// The lookup is by the id stored on the listener. When no core entity matches, or the
        /// match has no triggerable amount, nothing is sent.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.triggerableAmountStateListener.targetEntityId);
            if (target != null && target.hasTriggerableAmount)
            {
                listener.triggerableAmountStateListener.listener.TriggerableAmountChanged(target.triggerableAmount.value);
            }
        }
    }
}
