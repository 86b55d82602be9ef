using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class SurvivorStartMenuItemStateListenerSystems : Systems
	{
		/// <summary>
		/// The notify system comes before the replay system, so ordering in this feature stays
		/// consistent with the other listener features.
		/// </summary>
		public SurvivorStartMenuItemStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifySurvivorStartMenuItemStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallSurvivorStartMenuItemStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifySurvivorStartMenuItemStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;
		/// <summary>
		/// Reused buffer to avoid allocating a list per entity; it is cleared before each lookup,
		/// so it never carries listeners across entities.
		/// </summary>
		readonly System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifySurvivorStartMenuItemStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.SurvivorStartMenuItem.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// Entities without an id cannot be matched to listeners, which are keyed by target id.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				// The collector fires on both add and remove, so presence of the component at
				// execution time decides which callback runs. An entity added then removed in the
				// same frame reports only removal.
				if (e.hasSurvivorStartMenuItem) {
					listeners.Clear();
					// Copying the lookup result lets a callback add or remove listeners without
					// invalidating the set being iterated.
					listeners.AddRange(uiContext.GetEntitiesWithSurvivorStartMenuItemStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						// Rechecked because an earlier callback in this loop may have removed this
						// listener's component.
						if (listener.hasSurvivorStartMenuItemStateListener)
						{
							listener.survivorStartMenuItemStateListener.listener.SurvivorStartMenuItemChanged(e.survivorStartMenuItem.order);
						}
					}
				} else {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithSurvivorStartMenuItemStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasSurvivorStartMenuItemStateListener)
						{
							listener.survivorStartMenuItemStateListener.listener.SurvivorStartMenuItemRemoved();
						}
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state

	public class CallSurvivorStartMenuItemStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallSurvivorStartMenuItemStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorStartMenuItemStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// A missing target or one without the component sends nothing; a removed state is not
			// replayed.
			var targetEntity = metaContext.GetEntityWithId(listener.survivorStartMenuItemStateListener.targetEntityId);
			if (targetEntity != null && targetEntity.hasSurvivorStartMenuItem)
			{
				listener.survivorStartMenuItemStateListener.listener.SurvivorStartMenuItemChanged(targetEntity.survivorStartMenuItem.order);
			}
		}
	}
}
