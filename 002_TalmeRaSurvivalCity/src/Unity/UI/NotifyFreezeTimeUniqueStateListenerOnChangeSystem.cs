/*
 * Relays each addition or removal of the FreezeTime flag on a core entity to every UI entity
 * holding a FreezeTimeUniqueStateListener.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyFreezeTimeUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyFreezeTimeUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.FreezeTime.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				var listeners = this.uiContext.GetGroup(UIMatcher.FreezeTimeUniqueStateListener).GetEntities();
				foreach (var listener in listeners)
				{
					// The current flag value is sent: true after the flag is added, false after it
					// is removed. The has-check skips listeners that lost the component during the
					// loop.
					if(listener.hasFreezeTimeUniqueStateListener)
						listener.freezeTimeUniqueStateListener.listener.IsFreezeTimeChanged(e.isFreezeTime);
				}
			}
		}
	}
}
