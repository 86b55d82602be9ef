/*
 * Forwards changes of a menu item's category type to the listeners that target that item's id.
 * Entities whose category component was added or removed are collected from the target context.
 * For each one, the listeners indexed under its id in the second context get Changed with the
 * type, or Removed when the component is gone. For example, entity 5 gaining a type notifies only
 * listeners whose target id is 5.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponDetailsTypeCategoryMenuItemUIStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is reused for one lookup at a time. The loop walks this copy, so a callback
        /// that changes listener components does not alter the set being iterated.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyWeaponDetailsTypeCategoryMenuItemUIStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponDetailsTypeCategoryMenuItemUI
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is the lookup key used below, so entities without one are dropped and their
            // listeners are never told.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch is chosen by the state at execution, so a remove then re-add within
                // one batch is reported as Changed.
                if (entity.hasWeaponDetailsTypeCategoryMenuItemUI)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponDetailsTypeCategoryMenuItemUIStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // A listener may lose its component during an earlier callback in this
                        // loop, and such entries are skipped.
                        if (listenerEntity.hasWeaponDetailsTypeCategoryMenuItemUIStateListener)
                        {
                            listenerEntity.weaponDetailsTypeCategoryMenuItemUIStateListener.listener
                                .WeaponDetailsTypeCategoryMenuItemUIChanged(
                                    entity.weaponDetailsTypeCategoryMenuItemUI.type);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponDetailsTypeCategoryMenuItemUIStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasWeaponDetailsTypeCategoryMenuItemUIStateListener)
                        {
                            listenerEntity.weaponDetailsTypeCategoryMenuItemUIStateListener.listener
                                .WeaponDetailsTypeCategoryMenuItemUIRemoved();
                        }
                    }
                }
            }
        }
    }
}
