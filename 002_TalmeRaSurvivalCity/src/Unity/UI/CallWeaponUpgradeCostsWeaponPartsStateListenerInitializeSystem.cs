/*
 * Gives a listener the weapon-parts amount of its target entity as soon as the listener joins its
 * group. The target id stored in the listener component is resolved against the state context.
 * Initialize subscribes to the group's entity-added event, and TearDown, which needs Initialize
 * first, unsubscribes and nulls the group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponUpgradeCostsWeaponPartsStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponUpgradeCostsWeaponPartsStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponUpgradeCostsWeaponPartsStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext
                .GetEntityWithId(listener.weaponUpgradeCostsWeaponPartsStateListener
                    .targetEntityId);
            // If the id matches no entity, or the entity carries no amount, the listener is
            // skipped. For instance, target id 9 with no entity 9 yields no call until the change
            // system sends one.
            if (entity == null || !entity.hasWeaponUpgradeCostsWeaponParts)
                return;
            
            listener.weaponUpgradeCostsWeaponPartsStateListener.listener
                .WeaponUpgradeCostsWeaponPartsChanged(entity
                    .weaponUpgradeCostsWeaponParts.amount);
        }
    }
}
