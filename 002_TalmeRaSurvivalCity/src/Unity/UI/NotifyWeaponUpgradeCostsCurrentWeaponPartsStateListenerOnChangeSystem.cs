/*
 * Forwards changes of the current-parts amount to the listeners that target the changed entity's
 * id. The target context's collector gathers entities whose amount component was added or removed.
 * Execute then looks up listeners by that entity's id in the second context, sending Changed with
 * the amount while it exists and Removed once it is gone. For example, entity 4 getting amount 30
 * calls Changed(30) only on listeners aimed at id 4.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponUpgradeCostsCurrentWeaponPartsStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This is a scratch list refilled for each entity. Iterating the copy keeps the loop
        /// stable if a callback adds or removes listener components.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyWeaponUpgradeCostsCurrentWeaponPartsStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponUpgradeCostsCurrentWeaponParts
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is needed as the lookup key, so entities without it are skipped entirely.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The decision uses the entity's state at execution time, so a removal and re-add
                // in one batch reports Changed with the latest amount.
                if (entity.hasWeaponUpgradeCostsCurrentWeaponParts)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponUpgradeCostsCurrentWeaponPartsStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier callback may have stripped this listener's component, so it
                        // is checked before the call.
                        if (listenerEntity.hasWeaponUpgradeCostsCurrentWeaponPartsStateListener)
                        {
                            listenerEntity.weaponUpgradeCostsCurrentWeaponPartsStateListener.listener
                                .WeaponUpgradeCostsCurrentWeaponPartsChanged(
                                    entity.weaponUpgradeCostsCurrentWeaponParts.amount);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext
                        .GetEntitiesWithWeaponUpgradeCostsCurrentWeaponPartsStateListener(
                            entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasWeaponUpgradeCostsCurrentWeaponPartsStateListener)
                        {
                            listenerEntity.weaponUpgradeCostsCurrentWeaponPartsStateListener.listener
                                .WeaponUpgradeCostsCurrentWeaponPartsRemoved();
                        }
                    }
                }
            }
        }
    }
}
