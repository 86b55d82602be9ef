/*
 * Pushes changes of the weapon-details type to every listener registered for it. The base reactive
 * system collects entities of the target context whose type component was added or removed.
 * Execute fans each one out to the listener group of the second context: Changed with the type
 * while the component is present, and Removed once it is gone. Listeners are fetched per collected
 * entity, so two collected entities give each listener two calls.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponDetailsShowForTypeUniqueStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyWeaponDetailsShowForTypeUniqueStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponDetailsShowForType.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Every collected entity passes, since Execute handles both presence and absence.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows the entity's state when the batch runs, not the event that
                // collected it, so a removal followed by a re-add reports Changed.
                if (entity.hasWeaponDetailsShowForType)
                {
                    var listeners = uiContext
                        .GetGroup(UIMatcher.WeaponDetailsShowForTypeUniqueStateListener)
                        .GetEntities();
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier callback in this loop may have removed the component from a
                        // later listener, so it is checked again here.
                        if (listenerEntity.hasWeaponDetailsShowForTypeUniqueStateListener)
                        {
                            listenerEntity.weaponDetailsShowForTypeUniqueStateListener.listener
                                .WeaponDetailsShowForTypeChanged(
                                    entity.weaponDetailsShowForType.type);
                        }
                    }
                }
                else
                {
                    var listeners = uiContext
                        .GetGroup(UIMatcher.WeaponDetailsShowForTypeUniqueStateListener)
                        .GetEntities();
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasWeaponDetailsShowForTypeUniqueStateListener)
                        {
                            listenerEntity.weaponDetailsShowForTypeUniqueStateListener.listener
                                .WeaponDetailsShowForTypeRemoved();
                        }
                    }
                }
            }
        }
    }
}
