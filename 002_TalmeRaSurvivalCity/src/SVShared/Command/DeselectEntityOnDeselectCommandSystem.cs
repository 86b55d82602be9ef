using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// Clears the selection of the entity a deselect command names; an unknown id is ignored
	/// without error, as for select.
	/// </summary>
	public class DeselectEntityOnDeselectCommandSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;

		public DeselectEntityOnDeselectCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
		{
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.DeselectCommand);
		}

		/// <summary>
		/// A deselect command that the input focus has cancelled no longer has the component.
		/// </summary>
		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasDeselectCommand;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var targetEntity = coreContext.GetEntityWithId(entity.deselectCommand.entityId);
				if (targetEntity != null)
				{
					targetEntity.isSelected = false;
				}
			}
		}
	}
}
