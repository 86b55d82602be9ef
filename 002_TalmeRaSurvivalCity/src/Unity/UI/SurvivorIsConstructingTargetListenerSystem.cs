/*
 * Notifies UI listeners that watch a building about survivors who start or stop constructing it.
 * Listener entities are indexed by the building id in
 * survivorIsConstructingTargetListener.targetEntityId, the reverse of the per-survivor state
 * listeners. The reactive system gives each newly added target listener the survivor currently
 * found for that building. The initialize system subscribes to the core group of entities with
 * both Id and SurvivorIsConstructing, and forwards every entry to or exit from that group as
 * SurvivorIsConstructingAdded or SurvivorIsConstructingRemoved with the survivor's id and
 * component.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SurvivorIsConstructingTargetListenerSystems : Systems
	{
		public SurvivorIsConstructingTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
		{
			Add(new NotifySurvivorIsConstructingTargetListenerSystem(uiContext, coreContext));
			Add(new SurvivorIsConstructingTargetListenerSystem(coreContext, uiContext));
		}
	}
	
	/// <summary>
	/// Collects UI entities that received a target listener, so a listener registered after
	/// construction began still learns of the survivor already building.
	/// </summary>
	public class NotifySurvivorIsConstructingTargetListenerSystem : ReactiveSystem<UIEntity>
	{
		private CoreContext coreContext;
		
		public NotifySurvivorIsConstructingTargetListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorIsConstructingTargetListener);
		}

		protected override bool Filter(UIEntity entity)
		{
			// The component can be removed between collection and execution; such entities are
			// skipped.
			return entity.hasSurvivorIsConstructingTargetListener;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				// This lookup returns a single entity or null, so at most one constructing
				// survivor is reported to a new listener; the found entity must carry an Id, as
				// its id is read without a check.
				var sourceEntity = coreContext.GetEntityWithSurvivorIsConstructing(entity.survivorIsConstructingTargetListener.targetEntityId);
				if (sourceEntity != null)
				{
					entity.survivorIsConstructingTargetListener.listener.SurvivorIsConstructingAdded(sourceEntity.id.value,
						sourceEntity.survivorIsConstructing);
				}
			}
		}
	}
	
	public class SurvivorIsConstructingTargetListenerSystem :  IInitializeSystem, ITearDownSystem
	{
		private CoreContext coreContext;
		private UIContext uiContext;
		
		public SurvivorIsConstructingTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}
		
		
		/// <summary>
		/// The passed component is the one whose removal or replacement took the entity out of the
		/// group. If it is the constructing component, its buildingEntityId is the old building, so
		/// the listeners of the building the survivor just left are notified; if it was the Id
		/// instead, the constructing component is still on the entity and is read from there.
		/// </summary>
		void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{	
			SurvivorIsConstructing survivorIsConstructing = component as SurvivorIsConstructing;
			TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
			if (survivorIsConstructing == null)
			{
				survivorIsConstructing = entity.survivorIsConstructing;
				// Reached when the triggering component was the Id, so the id comes from the event
				// argument rather than the entity, which may no longer hold it.
				idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			}
			else
			{
				idComponent = entity.id;
			}

			// The set is iterated directly, so a callback that changes target listener components
			// for this building could affect this loop.
			HashSet<UIEntity> listeners = uiContext.GetEntitiesWithSurvivorIsConstructingTargetListener(survivorIsConstructing.buildingEntityId);
			foreach (var listener in listeners)
			{
				listener.survivorIsConstructingTargetListener.listener.SurvivorIsConstructingRemoved(idComponent.value, survivorIsConstructing);
			}
		}
		
		/// <summary>
		/// Same resolution as on removal: whichever of the two group components just arrived is
		/// taken from the event, the other from the entity, so both are present when listeners are
		/// called.
		/// </summary>
		void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{
			SurvivorIsConstructing survivorIsConstructing = component as SurvivorIsConstructing;
			TalmeRa.SurvivalCity.SVShared.Core.IdComponent idComponent;
			if (survivorIsConstructing == null)
			{
				survivorIsConstructing = entity.survivorIsConstructing;
				idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			}
			else
			{
				idComponent = entity.id;
			}

			HashSet<UIEntity> listeners = uiContext.GetEntitiesWithSurvivorIsConstructingTargetListener(survivorIsConstructing.buildingEntityId);
			foreach (var listener in listeners)
			{
				listener.survivorIsConstructingTargetListener.listener.SurvivorIsConstructingAdded(idComponent.value, survivorIsConstructing);
			}
		}
		
		public void Initialize()
		{
			// Matching needs both components, so a survivor only counts as constructing here once
			// it also has an Id.
			var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsConstructing));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown()
		{
			// GetGroup returns the context's cached group for an equal matcher, so this detaches
			// from the same group Initialize subscribed to.
			var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsConstructing));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}
	}
}
