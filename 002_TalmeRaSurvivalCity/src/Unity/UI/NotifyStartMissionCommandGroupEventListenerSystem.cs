/*
 * Replays every StartMissionCommand already in the command context to a UI listener as soon as
 * that listener is registered. GetTrigger collects UI entities that enter the
 * StartMissionCommandGroupEventListener group. Execute walks the command group and calls
 * StartMissionCommandAdded once for each command, passing its id value and component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyStartMissionCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> startMissionCommandGroup;
		
		public NotifyStartMissionCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			// The group is fetched once here, and the context keeps it current, so Execute reads
			// the present commands without querying again.
			startMissionCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartMissionCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartMissionCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			// Checks again because a collected entity may have lost the listener component before
			// Execute runs.
			return entity.hasStartMissionCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				var es = startMissionCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.startMissionCommandGroupEventListener.
						listener.
						StartMissionCommandAdded
						(
							e.id.value,
							e.startMissionCommand
						);
				}
			}
		}
	}
}
