/*
 * Pushes the single KillGoalLootLevel value to every UI listener that carries the unique state
 * listener component; there is no matching by entity id. After each add or remove of the
 * component, the reactive system sends the value if the entity still has it and a removal call if
 * not. The second system watches the listener group from Initialize until TearDown and sends a
 * listener added later the current value from the unique entity, if one exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyKillGoalLootLevelUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyKillGoalLootLevelUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.KillGoalLootLevel.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// No Id filter is needed, because listeners aren't matched to an entity.
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Presence is read when Execute runs, so a value that is set and then removed in
				// the same batch reaches listeners only as KillGoalLootLevelRemoved.
				if (entity.hasKillGoalLootLevel)
				{
					// Entitas caches groups by matcher, so this returns the same group each time
					// rather than building a new one.
					var group = uiContext.GetGroup(UIMatcher.KillGoalLootLevelUniqueStateListener);
					// GetEntities returns an array of the group's members at this moment, so
					// callbacks that add or remove listeners don't disturb the loop.
					var listeners = group.GetEntities();
					foreach (var listener in listeners)
					{
						if (listener.hasKillGoalLootLevelUniqueStateListener)
							listener.killGoalLootLevelUniqueStateListener.listener.KillGoalLootLevelChanged(entity.killGoalLootLevel.value);
					}
				}
				else
				{
					var group = uiContext.GetGroup(UIMatcher.KillGoalLootLevelUniqueStateListener);
					var listeners = group.GetEntities();
					foreach (var listener in listeners)
					{
						if (listener.hasKillGoalLootLevelUniqueStateListener)
							listener.killGoalLootLevelUniqueStateListener.listener.KillGoalLootLevelRemoved();
					}
				}
			}
		}
	}

	public class CallKillGoalLootLevelUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallKillGoalLootLevelUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalLootLevelUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.killGoalLootLevelEntity;
			// If no entity holds the value yet, nothing is sent, and the listener waits for the
			// reactive system's first change.
			if (entity == null) return;

			listener.killGoalLootLevelUniqueStateListener.listener.KillGoalLootLevelChanged(entity.killGoalLootLevel.value);
		}
	}
}
