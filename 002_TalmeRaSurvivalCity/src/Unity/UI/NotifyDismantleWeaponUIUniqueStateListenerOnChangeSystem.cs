/*
 * Forwards every change of the dismantle-weapon flag to the whole listener group in uiContext2.
 * Because the flag is read when Execute runs, both setting and clearing reach listeners, as true
 * and false respectively.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyDismantleWeaponUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public NotifyDismantleWeaponUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DismantleWeaponUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Kept unconditional so a cleared flag also produces a notification.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = uiContext.GetGroup(UIMatcher.DismantleWeaponUIUniqueStateListener).GetEntities();
                foreach (var targetEntity in listeners)
                {
                    // Guards against a listener whose component an earlier callback in the same
                    // loop removed.
                    if (targetEntity.hasDismantleWeaponUIUniqueStateListener)
                    {
                        targetEntity.dismantleWeaponUIUniqueStateListener.listener.IsDismantleWeaponUIChanged(entity.isDismantleWeaponUI);
                    }
                }
            }
        }
    }
}
