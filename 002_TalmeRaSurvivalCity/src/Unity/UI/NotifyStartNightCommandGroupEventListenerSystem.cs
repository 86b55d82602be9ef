/*
 * Catches a newly registered UI listener up on every StartNightCommand entity that already exists.
 * It reacts to UI entities gaining the StartNightCommandGroupEventListener component and calls
 * StartNightCommandAdded with each command's id value and component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyStartNightCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> startNightCommandGroup;
		
		public NotifyStartNightCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			startNightCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartNightCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartNightCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasStartNightCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				// The command group is read inside the per-listener loop, so two new listeners and
				// three commands give six callbacks, three to each listener. An empty group gives
				// none.
				var es = startNightCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.startNightCommandGroupEventListener.
						listener.
						StartNightCommandAdded
						(
							e.id.value,
							e.startNightCommand
						);
				}
			}
		}
	}
}
