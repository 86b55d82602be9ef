/*
 * For each command entity added to the restart group, sets the unique reset UI info flag and marks
 * that same entity for destruction at once. The subscription lasts from Initialize until TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateResetUIInfoOnRestartCommandInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		#region Fields

		private UIContext uiContext;
		private IGroup<CommandEntity> resetCommandGroup;

		#endregion


		#region Initialization

		public CreateResetUIInfoOnRestartCommandInitializeSystem(UIContext uiContext, CommandContext commandContext)
		{
			this.uiContext = uiContext;
			resetCommandGroup = commandContext.GetGroup(CommandMatcher.Restart);
		}

		#endregion



		#region IInitializeSystem methods

		public void Initialize()
		{
			resetCommandGroup.OnEntityAdded += ResetCommandGroup_OnEntityAdded;
		}

		#endregion



		#region ITearDownSystem methods

		public void TearDown()
		{
			resetCommandGroup.OnEntityAdded -= ResetCommandGroup_OnEntityAdded;
		}

		#endregion



		#region Private methods

		private void ResetCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			// Setting the flag creates the unique entity that resetUIInfoEntity returns on the
			// next line. With the lines swapped, the accessor would be read before that entity
			// exists.
			uiContext.isResetUIInfo = true;
			uiContext.resetUIInfoEntity.isDestroy = true;
		}

		#endregion
	}
}
