/*
 * Gives a newly registered UI listener the current total cooldown of the core entity it watches,
 * so it starts with a value instead of waiting for the next change. The listener group is fetched
 * and hooked in Initialize and unhooked in TearDown, so TearDown assumes Initialize ran.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTotalCooldownStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTotalCooldownStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TotalCooldownStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// This runs synchronously inside the group's add event. A missing target entity or an
        /// absent cooldown component means no call at all.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.totalCooldownStateListener.targetEntityId);
            if (target != null && target.hasTotalCooldown)
            {
                listener.totalCooldownStateListener.listener.TotalCooldownChanged(target.totalCooldown.value);
            }
        }
    }
}
