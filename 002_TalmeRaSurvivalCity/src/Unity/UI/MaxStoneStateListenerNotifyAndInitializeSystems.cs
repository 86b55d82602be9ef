/*
 * Passes the MaxStone value of core entities on to UI listener entities that target those entities
 * by id. The reactive system collects core entities whose MaxStone was added or removed. For each
 * one it finds the listeners keyed by that entity's id and calls either MaxStoneChanged with the
 * amount or MaxStoneRemoved. The initialize system handles listeners that appear after Initialize:
 * each one is sent its target's current amount as soon as it joins the listener group.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyMaxStoneStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// This list is reused on every pass. Each lookup result is copied into it before the loop,
		/// so callbacks that change listener components do not alter the collection being walked.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMaxStoneStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MaxStone.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Core entities without an id are skipped, because listeners can only be found through
			// id.value.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The branch reads the entity's current state, not the kind of event that
				// collected it. If MaxStone was added and then removed before this run, the
				// listeners get MaxStoneRemoved.
				if (entity.hasMaxStone)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxStoneStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// An earlier callback in this loop may have removed this listener's
						// component, so the check is repeated.
						if (listener.hasMaxStoneStateListener)
						{
							listener.maxStoneStateListener.listener.MaxStoneChanged(entity.maxStone.amount);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxStoneStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMaxStoneStateListener)
						{
							listener.maxStoneStateListener.listener.MaxStoneRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMaxStoneStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{

		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMaxStoneStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MaxStoneStateListener);
			// Only entities added after this subscription are seen. Listeners already in the group
			// when Initialize runs get no initial value.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.maxStoneStateListener.targetEntityId);
			// If the target is missing or has no MaxStone, nothing is sent, not even
			// MaxStoneRemoved.
			if (entity != null && entity.hasMaxStone)
			{
				listener.maxStoneStateListener.listener.MaxStoneChanged(entity.maxStone.amount);
			}
		}
	}
}
