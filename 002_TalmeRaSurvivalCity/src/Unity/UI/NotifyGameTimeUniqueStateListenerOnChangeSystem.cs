/*
 * Reacts to the game-time component being added to or removed from a core entity and informs every
 * UI entity with a GameTimeUniqueStateListener. If the entity still holds the component, its value
 * is sent through GameTimeChanged. If not, GameTimeRemoved is called.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGameTimeUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyGameTimeUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GameTime.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				if (e.hasGameTime) {
					var listeners = this.uiContext.GetGroup(UIMatcher.GameTimeUniqueStateListener).GetEntities();
					foreach (var listener in listeners)
					{
						// The listener array is a snapshot, so a listener removed during an
						// earlier callback in this loop is skipped instead of read.
						if(listener.hasGameTimeUniqueStateListener)
							listener.gameTimeUniqueStateListener.listener.GameTimeChanged(e.gameTime.value);
					}
				}else{
					var listeners = this.uiContext.GetGroup(UIMatcher.GameTimeUniqueStateListener).GetEntities();
					foreach (var listener in listeners)
					{
						if(listener.hasGameTimeUniqueStateListener)
							listener.gameTimeUniqueStateListener.listener.GameTimeRemoved();
					}
				}
			}
		}
	}
}
