/*
 * Passes the core Day flag to every UI entity holding a DayUniqueStateListener whenever the flag
 * is set or cleared on any core entity. Listeners are not keyed by Id, so the Notify system calls
 * all of them.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DayUniqueStateListenerSystems : Entitas.Systems
    {
        public DayUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDayUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDayUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyDayUniqueStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        
        public NotifyDayUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Day.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var listenerEntities = uiContext.GetGroup(UIMatcher.DayUniqueStateListener).GetEntities();
                foreach (var listener in listenerEntities)
                {
                    // isDay is read at run time, so a flag set and then cleared before the run
                    // yields one call with false. With several collected entities, each sends its
                    // own flag, and listeners see the last entity's value last.
                    if (listener.hasDayUniqueStateListener)
                        listener.dayUniqueStateListener.listener.IsDayChanged(e.isDay);
                }
            }
        }
    }
}
