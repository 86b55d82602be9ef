/*
 * Delivers the current total weapon upgrade level of a watched core entity to a UI listener the
 * instant that listener is registered. Initialize obtains the listener group and attaches the
 * handler to its add event. TearDown detaches it and clears the group, which must already have
 * been set by Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTotalWeaponUpgradeLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTotalWeaponUpgradeLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TotalWeaponUpgradeLevelStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// Fires once per listener entering the group. If the target id matches no core entity, or
        /// that entity lacks the upgrade-level component, the listener is skipped silently.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.totalWeaponUpgradeLevelStateListener.targetEntityId);
            if (target != null && target.hasTotalWeaponUpgradeLevel)
            {
                listener.totalWeaponUpgradeLevelStateListener.listener.TotalWeaponUpgradeLevelChanged(target.totalWeaponUpgradeLevel.value);
            }
        }
    }
}
