/*
 * Relays the DailyLoginRewardIsBag flag of UI entities to listener objects held on other UI
 * entities. The container builds two systems. The first is a reactive system: when the flag is
 * added to or removed from an entity with an id, it calls IsDailyLoginRewardIsBagChanged on every
 * listener whose target id matches. The second hooks the listener group, so a newly attached
 * listener is told true at once if its target already carries the flag. Listeners are found in the
 * second context passed in, and targets in the first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyLoginRewardIsBagStateListenerSystems : Systems
	{
        public DailyLoginRewardIsBagStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyLoginRewardIsBagStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyLoginRewardIsBagStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyLoginRewardIsBagStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// targetContext feeds the collector, while uiContext2 is kept only to look up listeners by
        /// target id.
        /// </summary>
        public NotifyDailyLoginRewardIsBagStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardIsBag.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is required because Execute finds the listeners through entity.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The listeners are copied into a new list so that callbacks which add or remove
                // listener components cannot alter the collection being walked.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyLoginRewardIsBagStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Skips snapshot entries whose listener component an earlier callback removed.
                    if (listener.hasDailyLoginRewardIsBagStateListener)
                    {
                        // Sends the flag as it is now, not the event that queued the entity: added
                        // and then removed before this runs sends false.
                        listener.dailyLoginRewardIsBagStateListener.listener.IsDailyLoginRewardIsBagChanged(entity.isDailyLoginRewardIsBag);
                    }
                }
            }
        }
	}

	public class CallDailyLoginRewardIsBagStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyLoginRewardIsBagStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// Initialize must run before TearDown, which dereferences listenerGroup.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardIsBagStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardIsBagStateListener.targetEntityId);
            // A missing target or an unset flag sends nothing, so the listener keeps its starting
            // state until the reactive system reports a change.
            if (entity != null && entity.isDailyLoginRewardIsBag)
            {
            	listener.dailyLoginRewardIsBagStateListener.listener.IsDailyLoginRewardIsBagChanged(true);
            }
		}
	}
}
