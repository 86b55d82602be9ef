/*
 * Reports every add or removal of the weapon-parts menu flag to all listeners registered for it.
 * Each collected entity triggers one pass over the listener group. Each pass sends the entity's
 * flag as it stands at execution: true after an add, false after a removal.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponDetailsWeaponPartsMenuUniqueStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyWeaponDetailsWeaponPartsMenuUniqueStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponDetailsWeaponPartsMenu.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // There is no filter, so entities that lost the flag still arrive and yield a false
            // call.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = uiContext
                    .GetGroup(UIMatcher.WeaponDetailsWeaponPartsMenuUniqueStateListener)
                    .GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    // This skips a listener whose component an earlier callback in this loop
                    // removed.
                    if (listenerEntity.hasWeaponDetailsWeaponPartsMenuUniqueStateListener)
                    {
                        listenerEntity.weaponDetailsWeaponPartsMenuUniqueStateListener.listener
                            .IsWeaponDetailsWeaponPartsMenuChanged(
                                entity.isWeaponDetailsWeaponPartsMenu);
                    }
                }
            }
        }
    }
}
