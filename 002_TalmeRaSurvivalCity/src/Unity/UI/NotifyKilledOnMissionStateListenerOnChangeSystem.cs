/*
 * Keeps UI listeners in step with a core entity's KilledOnMission flag. After each add or remove
 * of the flag, the reactive system finds the listeners registered under that entity's id and
 * passes whether the flag is now set. The second system watches the listener group from Initialize
 * until TearDown, so a listener added later is told true at once if its target is already flagged.
 * Listeners that exist before Initialize get no initial call.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyKilledOnMissionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyKilledOnMissionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.KilledOnMission.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Listeners are found by Id, so an entity without one has no listeners to tell.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The loop runs over a copy, and the listener component is checked again below, so
				// callbacks that change listener components can't disturb it.
				var listeners = new List<UIEntity>(uiContext.GetEntitiesWithKilledOnMissionStateListener(entity.id.value));
				foreach (var listener in listeners)
				{
					if (listener.hasKilledOnMissionStateListener)
						listener.killedOnMissionStateListener.listener.IsKilledOnMissionChanged(entity.isKilledOnMission);
				}
			}
		}
	}

	public class CallKilledOnMissionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallKilledOnMissionStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.KilledOnMissionStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.killedOnMissionStateListener.targetEntityId);
			// Only true is ever sent here; a missing target or an unset flag sends nothing.
			if (entity != null && entity.isKilledOnMission)
				listener.killedOnMissionStateListener.listener.IsKilledOnMissionChanged(true);
		}
	}
}
