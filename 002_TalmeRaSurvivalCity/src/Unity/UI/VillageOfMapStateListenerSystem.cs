using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class VillageOfMapStateListenerSystems : Systems
	{
		public VillageOfMapStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifyVillageOfMapStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallVillageOfMapStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifyVillageOfMapStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;
		readonly System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyVillageOfMapStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.VillageOfMap.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// Only entities with an id can be matched to listeners keyed by target entity id.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				// The current component decides the callback; an entity placed and removed in the
				// same frame only reports removal.
				if (e.hasVillageOfMap) {
					listeners.Clear();
					// Reused buffer, cleared per entity, so listeners of one village never receive
					// another village's update.
					listeners.AddRange(uiContext.GetEntitiesWithVillageOfMapStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasVillageOfMapStateListener)
						{
							// Map entity id and spot index are always sent together, so a view can
							// place the village from a single call.
							listener.villageOfMapStateListener.listener.VillageOfMapChanged(e.villageOfMap.mapEntityId, e.villageOfMap.mapSpotIndex);
						}
					}
				} else {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithVillageOfMapStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasVillageOfMapStateListener)
						{
							listener.villageOfMapStateListener.listener.VillageOfMapRemoved();
						}
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state

	public class CallVillageOfMapStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallVillageOfMapStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.VillageOfMapStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// A view added for a village with no placement gets no call and is expected to show
			// the unplaced state itself.
			var targetEntity = metaContext.GetEntityWithId(listener.villageOfMapStateListener.targetEntityId);
			if (targetEntity != null && targetEntity.hasVillageOfMap)
			{
				listener.villageOfMapStateListener.listener.VillageOfMapChanged(targetEntity.villageOfMap.mapEntityId, targetEntity.villageOfMap.mapSpotIndex);
			}
		}
	}
}
