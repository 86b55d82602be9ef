/*
 * Seeds each UI total-move-delay listener with the watched core entity's current value as soon as
 * the listener component is added. The subscription lives between Initialize and TearDown. Because
 * the group is only fetched in Initialize, TearDown would fail on a null group if it ran first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTotalMoveDelayStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTotalMoveDelayStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TotalMoveDelayStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// The listener's stored target id selects the core entity. Nothing is sent unless that
        /// entity exists and currently carries a total move delay.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.totalMoveDelayStateListener.targetEntityId);
            if (target != null && target.hasTotalMoveDelay)
            {
                listener.totalMoveDelayStateListener.listener.TotalMoveDelayChanged(target.totalMoveDelay.value);
            }
        }
    }
}
