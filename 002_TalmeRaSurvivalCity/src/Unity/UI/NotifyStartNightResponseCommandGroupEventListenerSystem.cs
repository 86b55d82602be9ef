/*
 * When a UI entity gains the StartNightResponseCommandGroupEventListener component, this reactive
 * system feeds that entity's listener one StartNightResponseCommandAdded call for each
 * StartNightResponseCommand entity present at that moment. Later adds and removals are not handled
 * here.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyStartNightResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> startNightResponseCommandGroup;
		
		public NotifyStartNightResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			startNightResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartNightResponseCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartNightResponseCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			// Entities collected on entry can lose the component before Execute, and reading its
			// listener would then fail, so they are filtered out.
			return entity.hasStartNightResponseCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				// Reads e.id, so each command entity in this group is treated as carrying an id
				// component alongside the command.
				var es = startNightResponseCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.startNightResponseCommandGroupEventListener.
						listener.
						StartNightResponseCommandAdded
						(
							e.id.value,
							e.startNightResponseCommand
						);
				}
			}
		}
	}
}
