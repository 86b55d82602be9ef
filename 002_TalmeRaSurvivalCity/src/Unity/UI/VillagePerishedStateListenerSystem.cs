using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class VillagePerishedStateListenerSystems : Systems
	{
		public VillagePerishedStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifyVillagePerishedStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallVillagePerishedStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}

	public class NotifyVillagePerishedStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;

		public NotifyVillagePerishedStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			// Perished is a flag, so the collector reacts to the flag being set or cleared.
			return context.CreateCollector(MetaMatcher.VillagePerished.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			foreach (var e in entities)
			{
				// A fresh list per entity copies the index lookup, so callbacks can change
				// listeners without breaking the loop.
				var listeners = new System.Collections.Generic.List<UIEntity>(uiContext.GetEntitiesWithVillagePerishedStateListener(e.id.value));
				foreach(var listener in listeners)
				{
					if (listener.hasVillagePerishedStateListener)
					{
						// The current flag is sent as the value, so one callback covers both set
						// and cleared, unlike the separate removed callbacks elsewhere.
						listener.villagePerishedStateListener.listener.IsVillagePerishedChanged(e.isVillagePerished);
					}
				}
			}
		}
	}

	// To ensure that e.g. a view gets into sync with the state of the game when loaded anew 
	// some state changed events are not persisted. So when adding the listener we need to respect this and notify it of the last known state

	public class CallVillagePerishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallVillagePerishedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.VillagePerishedStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntity = metaContext.GetEntityWithId(listener.villagePerishedStateListener.targetEntityId);
			// Only a perished target is replayed; a new listener on a living village gets no call
			// and must assume false.
			if (targetEntity != null && targetEntity.isVillagePerished)
			{
				listener.villagePerishedStateListener.listener.IsVillagePerishedChanged(true);
			}
		}
	}
}
