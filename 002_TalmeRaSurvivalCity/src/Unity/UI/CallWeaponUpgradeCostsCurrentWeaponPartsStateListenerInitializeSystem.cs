/*
 * Hands a newly added listener the current-parts amount of the entity it targets, so its display
 * is filled without waiting for a change. The target is named by id in the listener component and
 * looked up in the state context. Initialize hooks the listener group's entity-added event, and
 * TearDown unhooks it.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponUpgradeCostsCurrentWeaponPartsStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponUpgradeCostsCurrentWeaponPartsStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponUpgradeCostsCurrentWeaponPartsStateListener);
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
                .GetEntityWithId(listener.weaponUpgradeCostsCurrentWeaponPartsStateListener
                    .targetEntityId);
            // No target entity, or one without the amount, means no call. A listener aimed at id 3
            // before entity 3 holds an amount stays silent until the change system reports one.
            if (entity == null || !entity.hasWeaponUpgradeCostsCurrentWeaponParts)
                return;
            
            listener.weaponUpgradeCostsCurrentWeaponPartsStateListener.listener
                .WeaponUpgradeCostsCurrentWeaponPartsChanged(entity
                    .weaponUpgradeCostsCurrentWeaponParts.amount);
        }
    }
}
