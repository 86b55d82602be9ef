using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed
	// Also this is a singleton listener on a unique entity

	public class SurvivorStarvingBalanceValuesUniqueStateListenerSystems : Systems
	{
		public SurvivorStarvingBalanceValuesUniqueStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifySurvivorStarvingBalanceValuesUniqueStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallSurvivorStarvingBalanceValuesUniqueStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifySurvivorStarvingBalanceValuesUniqueStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;

		public NotifySurvivorStarvingBalanceValuesUniqueStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			// The target is a unique entity, so the listeners are not keyed by id and every
			// listener of this kind is notified.
			return context.CreateCollector(MetaMatcher.SurvivorStarvingBalanceValues.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// No id filter is needed here because listeners are not looked up by target id.
			return true;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				if (e.hasSurvivorStarvingBalanceValues) {
					// GetEntities returns an array snapshot, so callbacks may change the listener
					// group safely during the loop.
					var listeners = uiContext.GetGroup(UIMatcher.SurvivorStarvingBalanceValuesUniqueStateListener).GetEntities();
					foreach(var listener in listeners)
					{
						// Rechecked because an earlier callback may have removed this listener's
						// component.
						if (listener.hasSurvivorStarvingBalanceValuesUniqueStateListener)
						{
							// Only the chance to starve per missing food is forwarded; other
							// fields of the component are not sent to views.
							listener.survivorStarvingBalanceValuesUniqueStateListener.listener.SurvivorStarvingBalanceValuesChanged(e.survivorStarvingBalanceValues.chanceToStarvePerMissingFood);
						}
					}
				} else {
					var listeners = uiContext.GetGroup(UIMatcher.SurvivorStarvingBalanceValuesUniqueStateListener).GetEntities();
					foreach(var listener in listeners)
					{
						if (listener.hasSurvivorStarvingBalanceValuesUniqueStateListener)
						{
							listener.survivorStarvingBalanceValuesUniqueStateListener.listener.SurvivorStarvingBalanceValuesRemoved();
						}
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state
	// Also this is a singleton listener on a unique entity

	public class CallSurvivorStarvingBalanceValuesUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallSurvivorStarvingBalanceValuesUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorStarvingBalanceValuesUniqueStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// The unique entity may not exist yet; then the new listener gets no initial call and
			// waits for the add event.
			var targetEntity = metaContext.survivorStarvingBalanceValuesEntity;

			if (targetEntity == null)
			{
				return;
			}
			
			// Only the entity's existence is checked; the unique accessor is expected to return an
			// entity that carries the component.
			listener.survivorStarvingBalanceValuesUniqueStateListener.listener.SurvivorStarvingBalanceValuesChanged(targetEntity.survivorStarvingBalanceValues.chanceToStarvePerMissingFood);
		}
	}
}
