/*
 * Tells UI listener entities whether the core entity they target by id carries the MissionFinished
 * flag. A reactive system reacts when the flag is added or removed on an entity with an id, and
 * passes the entity's current flag value to each listener found under that id. An initialize
 * system subscribes to the listener group and, for each listener added afterward, reports only the
 * finished case.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// The composite adds the notify system first and the initialize system second, which is also
	/// the order of their Initialize calls.
	/// </summary>
	public class MissionFinishedStateListenerSystems : Systems
	{
		public MissionFinishedStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMissionFinishedStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMissionFinishedStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMissionFinishedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		public NotifyMissionFinishedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MissionFinished.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Listeners are looked up by id.value, so flagged entities without an id are ignored.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// A fresh list is built for every entity, copying the lookup result so the loop is
				// unaffected by callbacks that change listeners.
				System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>(uiContext.GetEntitiesWithMissionFinishedStateListener(entity.id.value));
				foreach (var listener in listeners)
				{
					if (listener.hasMissionFinishedStateListener)
					{
						// The current flag is passed, so a removal gives false and an addition
						// gives true. If the flag was removed again before this run, the listeners
						// get false.
						listener.missionFinishedStateListener.listener.IsMissionFinishedChanged(entity.isMissionFinished);
					}
				}
			}
		}
	}

	public class CallMissionFinishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{

		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMissionFinishedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MissionFinishedStateListener);
			// Only listeners added after this subscription are primed.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			// TearDown has to follow Initialize, since listenerGroup is null until then.
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.missionFinishedStateListener.targetEntityId);
			// Only true is ever sent here. A listener whose target is missing or not finished gets
			// no initial call and keeps its own default.
			if (entity != null && entity.isMissionFinished)
			{
				listener.missionFinishedStateListener.listener.IsMissionFinishedChanged(true);
			}

		}
	}
}
