/*
 * Pushes the day-weather flag to every UI listener whenever the flag is added to or removed from a
 * core entity. The trigger collects both directions and Filter passes all, so a removal still
 * reaches Execute and is reported as false by reading the flag off the entity. Newly created
 * listeners are caught up by the Call system instead.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDayWeatherUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDayWeatherUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DayWeather.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities) {
                // Change
                var listeners = uiContext.GetGroup(global::UIMatcher.DayWeatherUniqueStateListener).GetEntities();
                foreach(UIEntity listener in listeners) {
                    // Re-checked because an earlier callback in the loop may have removed this
                    // listener's component.
                    if(listener.hasDayWeatherUniqueStateListener) {
                        listener.dayWeatherUniqueStateListener.listener.IsDayWeatherChanged(entity.isDayWeather);
                    }
                }
            }
        }
    }
}
