/*
 * Forwards a core entity's Level value to the UI listeners registered under its id. After each add
 * or remove, the reactive system checks whether the entity still has a level. If it does,
 * listeners get the current value; if not, they get LevelRemoved. The second system watches the
 * listener group from Initialize until TearDown and sends a listener added later its target's
 * level, if the target has one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLevelStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// One list is reused for every entity and cleared before each lookup, which avoids a new
		/// allocation for each entity.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyLevelStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Level.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// hasLevel is read when Execute runs, so a level that is added and then removed in
				// the same batch reaches listeners only as LevelRemoved.
				if (entity.hasLevel)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithLevelStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// Checked again because an earlier callback in this loop could have taken
						// this listener's component away.
						if (listener.hasLevelStateListener)
							listener.levelStateListener.listener.LevelChanged(entity.level.value);
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithLevelStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasLevelStateListener)
							listener.levelStateListener.listener.LevelRemoved();
					}
				}
			}
		}
	}

	public class CallLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.LevelStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.levelStateListener.targetEntityId);
			// A listener whose target is missing, or has no level, gets no initial call.
			if (entity != null && entity.hasLevel)
				listener.levelStateListener.listener.LevelChanged(entity.level.value);
		}
	}
}
