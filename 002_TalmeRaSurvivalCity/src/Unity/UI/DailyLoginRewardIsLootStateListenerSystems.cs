/*
 * Keeps listener objects in step with the DailyLoginRewardIsLoot flag on UI entities. A reactive
 * system collects entities that gained or lost the flag and have an id. For each, it looks up the
 * listener entities registered for that id and calls IsDailyLoginRewardIsLootChanged with the
 * current flag value. A second system subscribes to the listener group, so a listener added later
 * gets an immediate true when its target is already flagged. The first context holds the targets
 * and the second holds the listeners.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyLoginRewardIsLootStateListenerSystems : Systems
	{
        public DailyLoginRewardIsLootStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyLoginRewardIsLootStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyLoginRewardIsLootStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyLoginRewardIsLootStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// The base class builds its collector from targetContext, and uiContext2 is the context
        /// searched for listeners.
        /// </summary>
        public NotifyDailyLoginRewardIsLootStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardIsLoot.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Entities without an id are dropped, since their listeners could not be found.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup result is copied so that a callback changing listener components does
                // not break this loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyLoginRewardIsLootStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    if (listener.hasDailyLoginRewardIsLootStateListener)
                    {
                        // Passes the current flag, so a flag that was added and removed before
                        // this ran reaches listeners as false.
                        listener.dailyLoginRewardIsLootStateListener.listener.IsDailyLoginRewardIsLootChanged(entity.isDailyLoginRewardIsLoot);
                    }
                }
            }
        }
	}

	public class CallDailyLoginRewardIsLootStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyLoginRewardIsLootStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// Subscribes to the group of entities carrying a loot listener component; TearDown
			// assumes this has already run.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardIsLootStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	// GetEntityWithId yields null when no target has this id, and that case is handled
        	// below.
        	var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardIsLootStateListener.targetEntityId);
            // Only a set flag is pushed; a false state is left to the listener's own default.
            if (entity != null && entity.isDailyLoginRewardIsLoot)
            {
            	listener.dailyLoginRewardIsLootStateListener.listener.IsDailyLoginRewardIsLootChanged(true);
            }
		}
	}
}
