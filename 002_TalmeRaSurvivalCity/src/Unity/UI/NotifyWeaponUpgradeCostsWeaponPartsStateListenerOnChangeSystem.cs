/*
 * Pushes changes of the weapon-parts amount to the listeners aimed at the changed entity's id.
 * Entities whose amount component was added or removed are collected from the target context and
 * matched by id against listeners in the second context. Present amounts go out through Changed
 * and absent ones through Removed. For example, entity 8 losing its amount calls Removed on
 * listeners targeting id 8 and on no others.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponUpgradeCostsWeaponPartsStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is refilled per entity so that callbacks changing listener components do not
        /// touch the collection being looped over.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyWeaponUpgradeCostsWeaponPartsStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponUpgradeCostsWeaponParts
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is the key for the listener lookup, so entities without one never reach
            // Execute.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Current state decides the branch, so a component removed and added again before
                // the batch runs is reported as Changed.
                if (entity.hasWeaponUpgradeCostsWeaponParts)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponUpgradeCostsWeaponPartsStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // This skips listeners whose component was removed by an earlier callback
                        // in this loop.
                        if (listenerEntity.hasWeaponUpgradeCostsWeaponPartsStateListener)
                        {
                            listenerEntity.weaponUpgradeCostsWeaponPartsStateListener.listener
                                .WeaponUpgradeCostsWeaponPartsChanged(
                                    entity.weaponUpgradeCostsWeaponParts.amount);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponUpgradeCostsWeaponPartsStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasWeaponUpgradeCostsWeaponPartsStateListener)
                        {
                            listenerEntity.weaponUpgradeCostsWeaponPartsStateListener.listener
                                .WeaponUpgradeCostsWeaponPartsRemoved();
                        }
                    }
                }
            }
        }
    }
}
