/*
 * Forwards changes of the DailyLoginRewardIsOutstanding flag to listener objects stored on UI
 * entities. Two systems cooperate. A reactive system reacts to the flag being added or removed on
 * entities that have an id, looks up every listener entity registered for that id, and calls
 * IsDailyLoginRewardIsOutstandingChanged with the flag's present value. An initialize system
 * listens for new listener entities and sends true straight away when their target is already
 * flagged. Targets are read from the first context argument and listeners from the second.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyLoginRewardIsOutstandingStateListenerSystems : Systems
	{
        public DailyLoginRewardIsOutstandingStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyLoginRewardIsOutstandingStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyLoginRewardIsOutstandingStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyLoginRewardIsOutstandingStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// Two contexts are accepted so that targets (collected from targetContext) and listeners
        /// (uiContext2) may live in different contexts.
        /// </summary>
        public NotifyDailyLoginRewardIsOutstandingStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardIsOutstanding.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // An id is needed because listeners are keyed by the target's id value.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The result is copied into a fresh list, so listeners may be added or removed
                // inside the callback without disturbing iteration.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyLoginRewardIsOutstandingStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Re-checks the component, since an earlier callback in this loop may have
                    // removed it.
                    if (listener.hasDailyLoginRewardIsOutstandingStateListener)
                    {
                        // Reads the flag when the system executes, so only the final state after
                        // several toggles is delivered.
                        listener.dailyLoginRewardIsOutstandingStateListener.listener.IsDailyLoginRewardIsOutstandingChanged(entity.isDailyLoginRewardIsOutstanding);
                    }
                }
            }
        }
	}

	public class CallDailyLoginRewardIsOutstandingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyLoginRewardIsOutstandingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// Until this has run, listenerGroup is null and TearDown would fail.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardIsOutstandingStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	// The listener names its target by id, and null comes back when nothing holds that id.
        	var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardIsOutstandingStateListener.targetEntityId);
            // Nothing is sent when the flag is absent, so a listener only hears false through the
            // reactive system after a removal.
            if (entity != null && entity.isDailyLoginRewardIsOutstanding)
            {
            	listener.dailyLoginRewardIsOutstandingStateListener.listener.IsDailyLoginRewardIsOutstandingChanged(true);
            }
		}
	}
}
