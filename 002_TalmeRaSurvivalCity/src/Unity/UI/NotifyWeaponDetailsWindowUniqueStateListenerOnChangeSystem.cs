/*
 * Reports each add or removal of the weapon-details window flag to every registered listener. For
 * every collected entity the whole listener group is called with the flag's current value, so an
 * add sends true and a removal sends false. Two collected entities mean two calls per listener.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyWeaponDetailsWindowUniqueStateListenerOnChangeSystem :
        ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyWeaponDetailsWindowUniqueStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponDetailsWindow.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Removals must get through as well, since they produce the false call.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = uiContext
                    .GetGroup(UIMatcher.WeaponDetailsWindowUniqueStateListener)
                    .GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    // This guards against a listener component removed by an earlier callback in
                    // the same loop.
                    if (listenerEntity.hasWeaponDetailsWindowUniqueStateListener)
                    {
                        listenerEntity.weaponDetailsWindowUniqueStateListener.listener
                            .IsWeaponDetailsWindowChanged(
                                entity.isWeaponDetailsWindow);
                    }
                }
            }
        }
    }
}
