using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class VillageOwnedByPlayerStateListenerSystems : Systems
	{
		public VillageOwnedByPlayerStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifyVillageOwnedByPlayerStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallVillageOwnedByPlayerStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifyVillageOwnedByPlayerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;
		readonly System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyVillageOwnedByPlayerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			// Fires when ownership is added or removed; a replacement of the owner also collects
			// the entity.
			return context.CreateCollector(MetaMatcher.VillageOwnedByPlayer.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// Without an id there is no key to look up listeners, so such entities are skipped.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				// Presence at execution time chooses between changed and removed, so a frame with
				// add then remove reports only removal.
				if (e.hasVillageOwnedByPlayer) {
					listeners.Clear();
					// Copied into the reused buffer so callbacks that modify listeners do not
					// disturb iteration.
					listeners.AddRange(uiContext.GetEntitiesWithVillageOwnedByPlayerStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						// Rechecked because an earlier callback in the same loop may have removed
						// this listener.
						if (listener.hasVillageOwnedByPlayerStateListener)
						{
							listener.villageOwnedByPlayerStateListener.listener.VillageOwnedByPlayerChanged(e.villageOwnedByPlayer.playerEntityId);
						}
					}
				} else {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithVillageOwnedByPlayerStateListener(e.id.value));
					foreach(var listener in listeners)
					{
						if (listener.hasVillageOwnedByPlayerStateListener)
						{
							listener.villageOwnedByPlayerStateListener.listener.VillageOwnedByPlayerRemoved();
						}
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state

	public class CallVillageOwnedByPlayerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallVillageOwnedByPlayerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.VillageOwnedByPlayerStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// No replay when the target is missing or unowned; a new view starts from no owner.
			var targetEntity = metaContext.GetEntityWithId(listener.villageOwnedByPlayerStateListener.targetEntityId);
			if (targetEntity != null && targetEntity.hasVillageOwnedByPlayer)
			{
				listener.villageOwnedByPlayerStateListener.listener.VillageOwnedByPlayerChanged(targetEntity.villageOwnedByPlayer.playerEntityId);
			}
		}
	}
}
