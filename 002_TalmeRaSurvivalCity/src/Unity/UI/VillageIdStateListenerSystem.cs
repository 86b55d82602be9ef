using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class VillageIdStateListenerSystems : Systems
	{
		public VillageIdStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifyVillageIdStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallVillageIdStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifyVillageIdStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;
		readonly System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyVillageIdStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.VillageId.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// Entities without an id are dropped because listeners are indexed by target entity
			// id.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				// Component presence at execution time, not the triggering event, selects changed
				// or removed; a replace within one frame arrives as a change.
				if (e.hasVillageId) {
					listeners.Clear();
					// Filling the reused buffer keeps iteration stable if a callback alters the
					// listener index.
					listeners.AddRange(uiContext.GetEntitiesWithVillageIdStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasVillageIdStateListener)
						{
							// Rechecked in case a previous listener's callback removed this one.
							listener.villageIdStateListener.listener.VillageIdChanged(e.villageId.villageId);
						}
					}
				} else {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithVillageIdStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasVillageIdStateListener)
						{
							listener.villageIdStateListener.listener.VillageIdRemoved();
						}
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state

	public class CallVillageIdStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallVillageIdStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.VillageIdStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// No call is made when the target is gone or has no village id, so a new view shows no
			// id until one is added.
			var targetEntity = metaContext.GetEntityWithId(listener.villageIdStateListener.targetEntityId);
			if (targetEntity != null && targetEntity.hasVillageId)
			{
				listener.villageIdStateListener.listener.VillageIdChanged(targetEntity.villageId.villageId);
			}
		}
	}
}
