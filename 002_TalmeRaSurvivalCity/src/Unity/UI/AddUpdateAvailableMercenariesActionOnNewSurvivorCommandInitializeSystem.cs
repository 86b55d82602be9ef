/*
 * Creates a new action entity flagged to update available mercenaries whenever a command entity
 * enters the new-survivor command group. The handler is attached in Initialize and detached in
 * TearDown. It runs synchronously at the moment the group gains an entity, not during an Execute
 * pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddUpdateAvailableMercenariesActionOnNewSurvivorCommandInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		#region Fields

		private readonly ActionContext actionContext;
		private readonly IGroup<CommandEntity> newSurvivorCommandGroup;

		#endregion


		#region Initialization

		public AddUpdateAvailableMercenariesActionOnNewSurvivorCommandInitializeSystem(CommandContext commandContext,
			ActionContext actionContext)
		{
			this.actionContext = actionContext;
			newSurvivorCommandGroup = commandContext.GetGroup(CommandMatcher.NewSurvivorCommand);
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			newSurvivorCommandGroup.OnEntityAdded += NewSurvivorCommandGroup_OnEntityAdded;
		}

		#endregion


		#region ITearDownSystem methods

		public void TearDown()
		{
			newSurvivorCommandGroup.OnEntityAdded -= NewSurvivorCommandGroup_OnEntityAdded;
		}

		#endregion


		#region Private methods

		private void NewSurvivorCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index,
			IComponent component)
		{
			// The command's contents are not read; each added command creates its own action, so
			// three commands give three actions.
			actionContext.CreateEntity().isUpdateAvailableMercenariesAction = true;
		}

		#endregion
	}
}
