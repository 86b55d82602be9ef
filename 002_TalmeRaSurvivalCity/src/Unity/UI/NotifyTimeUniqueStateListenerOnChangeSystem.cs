/*
 * Relays time changes on input entities to every UI entity in the matching listener group. The
 * collector keeps entities whose component was added, replaced or removed since the last run.
 * Execute passes the current value to each listener, or calls its removed method once the
 * component is gone. Repeated replacements within one run reach listeners as a single call with
 * the last value.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyTimeUniqueStateListenerOnChangeSystem : ReactiveSystem<InputEntity> {

        UIContext uiContext;

        public NotifyTimeUniqueStateListenerOnChangeSystem(InputContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) {
            return context.CreateCollector(InputMatcher.Time.AddedOrRemoved());
        }

        protected override bool Filter(InputEntity entity) {
            return true;
        }

        protected override void Execute(List<InputEntity> entities) {
            foreach(var e in entities) {
                // A removed entity is collected too; the missing component routes it to the
                // removed branch.
                if (e.hasTime) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TimeUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasTimeUniqueStateListener)continue;
                        listenerEntity.timeUniqueStateListener.listener.TimeChanged(e.time.value);
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TimeUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasTimeUniqueStateListener)continue;
                        listenerEntity.timeUniqueStateListener.listener.TimeRemoved();
                    }
                }
            }
        }
    }
}
