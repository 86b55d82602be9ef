/*
 * Pushes the DailyLoginRewardNotCollectable flag of UI entities to the listener objects that watch
 * them. The notify system collects entities whose flag was added or removed and that have an id.
 * It fetches the listener entities registered under that id and calls
 * IsDailyLoginRewardNotCollectableChanged with whether the flag is set now. The initialize system
 * hooks the listener group, so a listener attached after the fact receives true immediately if its
 * target is flagged. The second context argument holds listeners and the first holds targets.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyLoginRewardNotCollectableStateListenerSystems : Systems
	{
        public DailyLoginRewardNotCollectableStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyLoginRewardNotCollectableStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyLoginRewardNotCollectableStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyLoginRewardNotCollectableStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        /// <summary>
        /// The collector is created on targetContext, and only uiContext2 is used for listener
        /// lookups.
        /// </summary>
        public NotifyDailyLoginRewardNotCollectableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyLoginRewardNotCollectable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Without an id there is no key for the listener lookup, so such entities are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A fresh copy of the listeners guards the loop against callbacks that add or
                // remove listener components.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyLoginRewardNotCollectableStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // A listener in the copy may have lost its component to an earlier callback,
                    // so it is checked again.
                    if (listener.hasDailyLoginRewardNotCollectableStateListener)
                    {
                        // The value sent is the flag at execution time; for example, adding and
                        // removing it in the same frame reaches the listener as false.
                        listener.dailyLoginRewardNotCollectableStateListener.listener.IsDailyLoginRewardNotCollectableChanged(entity.isDailyLoginRewardNotCollectable);
                    }
                }
            }
        }
	}

	public class CallDailyLoginRewardNotCollectableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyLoginRewardNotCollectableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// This subscription must exist before TearDown runs, because TearDown uses
			// listenerGroup without a null check.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardNotCollectableStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	// Looks up the target named by the new listener; the result is null if no entity has
        	// that id.
        	var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardNotCollectableStateListener.targetEntityId);
            // If the flag is absent or the target is missing, nothing is sent.
            if (entity != null && entity.isDailyLoginRewardNotCollectable)
            {
            	listener.dailyLoginRewardNotCollectableStateListener.listener.IsDailyLoginRewardNotCollectableChanged(true);
            }
		}
	}
}
