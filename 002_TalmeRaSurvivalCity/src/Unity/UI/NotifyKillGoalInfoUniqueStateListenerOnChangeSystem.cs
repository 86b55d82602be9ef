/*
 * Reports each add or removal of the KillGoalInfo flag to every KillGoalInfoUniqueStateListener in
 * uiContext. For each collected entity the flag is read as it stands at execution. Example: a flag
 * set and then cleared within one frame reaches listeners once, as false.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyKillGoalInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        public NotifyKillGoalInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No filter is applied, because removals must get through to report false.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                // Listeners are fetched afresh for each collected entity. Every collected entity
                // produces one full round of calls.
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.KillGoalInfoUniqueStateListener).GetEntities();
                foreach (UIEntity listenerEntity in listenerEntities)
                {
                    // This check skips a listener that lost its component during an earlier
                    // callback in this loop.
                    if (listenerEntity.hasKillGoalInfoUniqueStateListener)
                    {
                        listenerEntity.killGoalInfoUniqueStateListener.listener.IsKillGoalInfoChanged(entity.isKillGoalInfo);
                    }
                }
            }
        }
    }
}
