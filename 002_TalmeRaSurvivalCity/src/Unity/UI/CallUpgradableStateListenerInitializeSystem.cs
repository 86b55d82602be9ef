/*
 * Informs a UI listener, the moment it is registered, that the core entity it watches is already
 * flagged as upgradable. The listener group is taken and subscribed to in Initialize and released
 * in TearDown. TearDown therefore expects Initialize to have set the group first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallUpgradableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallUpgradableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.UpgradableStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// The call is made only when the flag is present, and then always with true. An unflagged
        /// or missing entity yields no call.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.upgradableStateListener.targetEntityId);
            if (target != null && target.isUpgradable)
            {
                listener.upgradableStateListener.listener.IsUpgradableChanged(true);
            }
        }
    }
}
