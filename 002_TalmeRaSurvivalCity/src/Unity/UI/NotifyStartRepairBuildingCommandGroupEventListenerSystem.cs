/*
 * Gives each UI entity that has just gained the StartRepairBuildingCommandGroupEventListener
 * component the current set of StartRepairBuildingCommand entities. It calls
 * StartRepairBuildingCommandAdded per command with the command's id value and component. Nothing
 * is sent to listeners that were already registered.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyStartRepairBuildingCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> startRepairBuildingCommandGroup;
		
		public NotifyStartRepairBuildingCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			startRepairBuildingCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartRepairBuildingCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartRepairBuildingCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			// Drops collected entities that no longer carry the listener component when Execute
			// runs.
			return entity.hasStartRepairBuildingCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				// With no repair commands in the context this array is empty, and the new listener
				// receives no calls.
				var es = startRepairBuildingCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.startRepairBuildingCommandGroupEventListener.
						listener.
						StartRepairBuildingCommandAdded
						(
							e.id.value,
							e.startRepairBuildingCommand
						);
				}
			}
		}
	}
}
