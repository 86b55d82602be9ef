/*
 * Notifies every registered listener whenever the day-preparation flag is set or cleared, passing
 * the flag as read at Execute time. Listeners are not keyed by id, so all members of the listener
 * group in uiContext2 are called.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyDayPreparationUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public NotifyDayPreparationUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DayPreparationUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Entities whose flag was removed are kept, so clearing the flag reaches listeners as
            // false.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = uiContext.GetGroup(UIMatcher.DayPreparationUIUniqueStateListener).GetEntities();
                foreach (var targetEntity in listeners)
                {
                    // Rechecked because a callback earlier in the loop may remove another
                    // listener's component.
                    if (targetEntity.hasDayPreparationUIUniqueStateListener)
                    {
                        targetEntity.dayPreparationUIUniqueStateListener.listener.IsDayPreparationUIChanged(entity.isDayPreparationUI);
                    }
                }
            }
        }
    }
}
