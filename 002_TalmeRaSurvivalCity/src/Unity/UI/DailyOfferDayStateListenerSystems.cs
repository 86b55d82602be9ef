/*
 * Passes the DailyOfferDay component of UI entities (day index, start and end seconds) to listener
 * objects registered on other UI entities. A reactive system collects entities with an id whose
 * component was added, replaced or removed. It finds their listeners by id and calls
 * DailyOfferDayChanged with the three fields while the component exists, or DailyOfferDayRemoved
 * once it is gone. An initialize system hooks the listener group so that a newly added listener
 * gets the current day right away if its target has one. Listeners are read from the second
 * context argument and targets from the first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyOfferDayStateListenerSystems : Systems
	{
        public DailyOfferDayStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyOfferDayStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyOfferDayStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyOfferDayStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        /// <summary>
        /// The buffer is shared across all entities and runs, and is cleared before each lookup is
        /// copied into it.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        UIContext uiContext;

        public NotifyDailyOfferDayStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            // The collector runs on targetContext, and the listener lookup runs on uiContext2.
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOfferDay.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is the key for the listener lookup, so entities without one are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Decided by the component's presence when this runs; an entity whose component
                // was replaced and then removed takes the else branch only.
                if (entity.hasDailyOfferDay)
                {
                    listeners.Clear();
                    // Copying the lookup into the buffer keeps callbacks that change listener
                    // components from disturbing the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferDayStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasDailyOfferDayStateListener)
                        {
                            // All three fields are read from the component as it is now, so
                            // several replacements in one frame deliver only the last one.
                            listener.dailyOfferDayStateListener.listener.DailyOfferDayChanged(entity.dailyOfferDay.dayIndex, entity.dailyOfferDay.utcSecondsStart, entity.dailyOfferDay.utcSecondsEnd);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferDayStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasDailyOfferDayStateListener)
                        {
                            // Removed takes no arguments because the component no longer exists to
                            // read from.
                            listener.dailyOfferDayStateListener.listener.DailyOfferDayRemoved();
                        }
                    }
                }
            }
        }
	}

	public class CallDailyOfferDayStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyOfferDayStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// TearDown depends on this having run, because it dereferences listenerGroup.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyOfferDayStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	var entity = uIContext.GetEntityWithId(listener.dailyOfferDayStateListener.targetEntityId);
            // Nothing is sent for a missing target or one without the component; the listener then
            // waits for the reactive system.
            if (entity != null && entity.hasDailyOfferDay)
            {
            	listener.dailyOfferDayStateListener.listener.DailyOfferDayChanged(entity.dailyOfferDay.dayIndex, entity.dailyOfferDay.utcSecondsStart, entity.dailyOfferDay.utcSecondsEnd);
            }
		}
	}
}
