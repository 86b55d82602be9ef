/*
 * Delivers the DailyLoginRewardTimeUntilNextDay value component of UI entities to listener objects
 * held on other UI entities. When the component is added, replaced or removed on an entity with an
 * id, the reactive system looks up the listeners registered for that id. It calls
 * DailyLoginRewardTimeUntilNextDayChanged with the value while the component exists, and
 * DailyLoginRewardTimeUntilNextDayRemoved once it is gone. The initialize system watches the
 * listener group, so a listener added later gets the current value at once if its target has one.
 * Targets come from the first context argument and listeners from the second.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyLoginRewardTimeUntilNextDayStateListenerSystems : Systems
	{
        public DailyLoginRewardTimeUntilNextDayStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyLoginRewardTimeUntilNextDayStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyLoginRewardTimeUntilNextDayStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyLoginRewardTimeUntilNextDayStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        /// <summary>
        /// One buffer is reused for every entity in every run to avoid allocating per call; it is
        /// cleared before each fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        UIContext uiContext;

        public NotifyDailyLoginRewardTimeUntilNextDayStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            // targetContext supplies the collector, and uiContext2 is only searched for listeners.
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardTimeUntilNextDay.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are keyed by the target's id, so entities without one are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch is chosen by whether the component exists at execution time, not by
                // which event queued the entity, so a component removed after being set yields
                // only the Removed call.
                if (entity.hasDailyLoginRewardTimeUntilNextDay)
                {
                    listeners.Clear();
                    // Snapshotting into the buffer keeps the loop stable if a callback adds or
                    // removes listener components.
                    listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardTimeUntilNextDayStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        // Re-checked because an earlier callback may have removed this listener's
                        // component.
                        if (listener.hasDailyLoginRewardTimeUntilNextDayStateListener)
                        {
                            listener.dailyLoginRewardTimeUntilNextDayStateListener.listener.DailyLoginRewardTimeUntilNextDayChanged(entity.dailyLoginRewardTimeUntilNextDay.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardTimeUntilNextDayStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasDailyLoginRewardTimeUntilNextDayStateListener)
                        {
                            // Removed carries no value, since the component no longer exists to
                            // read from.
                            listener.dailyLoginRewardTimeUntilNextDayStateListener.listener.DailyLoginRewardTimeUntilNextDayRemoved();
                        }
                    }
                }
            }
        }
	}

	public class CallDailyLoginRewardTimeUntilNextDayStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyLoginRewardTimeUntilNextDayStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// Initialize has to precede TearDown, which unsubscribes from listenerGroup without
			// checking for null.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardTimeUntilNextDayStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardTimeUntilNextDayStateListener.targetEntityId);
            // A missing target or an absent value sends nothing, so the listener waits for the
            // reactive system's next change.
            if (entity != null && entity.hasDailyLoginRewardTimeUntilNextDay)
            {
            	listener.dailyLoginRewardTimeUntilNextDayStateListener.listener.DailyLoginRewardTimeUntilNextDayChanged(entity.dailyLoginRewardTimeUntilNextDay.value);
            }
		}
	}
}
