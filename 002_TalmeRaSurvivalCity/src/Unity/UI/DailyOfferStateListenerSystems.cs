/*
 * Sends the DailyOffer component of UI entities, its item and price, to listener objects
 * registered on other UI entities. When the component is added, replaced or removed on an entity
 * with an id, the reactive system finds that entity's listeners by id. It calls DailyOfferChanged
 * with item and price while the component exists, and DailyOfferRemoved once it is gone. A second
 * system subscribes to the listener group so that late listeners get the current offer immediately
 * if their target has one. Targets are taken from the first context argument and listeners from
 * the second.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyOfferStateListenerSystems : Systems
	{
        public DailyOfferStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyOfferStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyOfferStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyOfferStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        /// <summary>
        /// A single buffer is reused across entities and runs, and each lookup clears it before
        /// copying.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        UIContext uiContext;

        public NotifyDailyOfferStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            // The base class collects from targetContext, and uiContext2 is kept for the listener
            // search.
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOffer.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Skips entities without an id, because listeners are found by the target's id value.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows whether the component exists when this runs, so only the
                // final state of the frame is reported.
                if (entity.hasDailyOffer)
                {
                    listeners.Clear();
                    // The listeners are copied into the buffer so that a callback adding or
                    // removing listener components leaves the loop intact.
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        // A listener in the buffer may have lost its component to an earlier
                        // callback, so it is checked again.
                        if (listener.hasDailyOfferStateListener)
                        {
                            listener.dailyOfferStateListener.listener.DailyOfferChanged(entity.dailyOffer.item, entity.dailyOffer.price);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDailyOfferStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasDailyOfferStateListener)
                        {
                            // Removed passes no item or price, as the component is gone.
                            listener.dailyOfferStateListener.listener.DailyOfferRemoved();
                        }
                    }
                }
            }
        }
	}

	public class CallDailyOfferStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;

        IContext<UIEntity> uiContext2;

        public CallDailyOfferStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			// TearDown expects this subscription to exist, because it uses listenerGroup without a
			// null check.
			listenerGroup = uiContext2.GetGroup(UIMatcher.DailyOfferStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
        	// GetEntityWithId returns null when no target has the listener's id.
        	var entity = uIContext.GetEntityWithId(listener.dailyOfferStateListener.targetEntityId);
            // A missing target or one without an offer sends nothing, so the listener waits for
            // the reactive system's next change.
            if (entity != null && entity.hasDailyOffer)
            {
            	listener.dailyOfferStateListener.listener.DailyOfferChanged(entity.dailyOffer.item, entity.dailyOffer.price);
            }
		}
	}
}
