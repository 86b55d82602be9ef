/*
 * Forwards the core context's single Date, its day and startUtcSeconds, to every UI entity holding
 * a DateUniqueStateListener. The Notify system reacts to Date being added or removed and calls all
 * listeners, with no per-entity lookup since listeners are not bound to an entity. The Call system
 * gives each listener added after Initialize the current date at once, or nothing if no date
 * entity exists.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DateUniqueStateListenerSystems : Entitas.Systems
    {
        
        public DateUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyDateUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallDateUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyDateUniqueStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        
        public NotifyDateUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Date.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No Id is needed here, because every listener receives the date of any collected
            // entity.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The state at run time decides the call. A Date added and removed within one
                // frame produces only DateRemoved.
                if (e.hasDate)
                {
                    // GetEntities hands back an array of the group's members, so callbacks that
                    // add or destroy listeners do not disturb this loop.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.DateUniqueStateListener).GetEntities();
                    foreach (var listener in listenerEntities)
                    {
                        // An earlier callback may have removed this listener's component while it
                        // is still in the array.
                        if (listener.hasDateUniqueStateListener)
                            listener.dateUniqueStateListener.listener.DateChanged(e.date.day, e.date.startUtcSeconds);
                    }
                }
                else
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.DateUniqueStateListener).GetEntities();
                    foreach (var listener in listenerEntities)
                    {
                        if (listener.hasDateUniqueStateListener)
                            listener.dateUniqueStateListener.listener.DateRemoved();
                    }
                }
            }
        }
    }
    
    public class CallDateUniqueStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallDateUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.DateUniqueStateListener);
            // Only listeners joining the group from now on are sent the current date by Execute.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var singleEntity = coreContext.dateEntity;
            // Without a date entity the listener waits for the Notify system's next DateChanged.
            if (singleEntity == null)
                return;
            
            listener.dateUniqueStateListener.listener.DateChanged(singleEntity.date.day, singleEntity.date.startUtcSeconds);
        }
    }
}
