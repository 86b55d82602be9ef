/*
 * Reports mission data on core entities to UI listener entities that target them by id. The
 * reactive system runs when Mission is added to or removed from an entity with an id. It calls
 * MissionChanged with the mission id, template id and difficulty, or MissionRemoved, on each
 * listener registered under that id. The initialize system subscribes to the listener group so
 * each listener added afterward is sent its target's current mission at once. A composite adds
 * both systems.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Both systems are added here in order, and Initialize and TearDown follow that order.
	/// </summary>
	public class MissionStateListenerSystems : Systems
	{
		public MissionStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMissionStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMissionStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMissionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// Scratch list cleared and refilled per entity, so iteration runs over a copy while
		/// callbacks may change listeners.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMissionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Mission.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// The listener lookup is keyed by id.value; entities without an id cannot be matched.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The branch follows the entity's state when this runs. If Mission holds missionId
				// 2, template 9 and difficulty 1, each listener gets MissionChanged(2, 9, 1). If
				// Mission was removed after collection, each listener gets MissionRemoved.
				if (entity.hasMission)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMissionStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// This check catches a listener whose component was removed by an earlier
						// callback in this loop.
						if (listener.hasMissionStateListener)
						{
							listener.missionStateListener.listener.MissionChanged(entity.mission.missionId, entity.mission.missionTemplateId, entity.mission.difficulty);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMissionStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMissionStateListener)
						{
							listener.missionStateListener.listener.MissionRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMissionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMissionStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MissionStateListener);
			// Listeners that already exist when Initialize runs are not primed; only later
			// additions are.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			// Calling TearDown before Initialize would dereference a null group.
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.missionStateListener.targetEntityId);
			// If the target cannot be found or has no Mission, the new listener receives nothing.
			if (entity != null && entity.hasMission)
			{
				listener.missionStateListener.listener.MissionChanged(entity.mission.missionId, entity.mission.missionTemplateId, entity.mission.difficulty);
			}
		}
	}
}
