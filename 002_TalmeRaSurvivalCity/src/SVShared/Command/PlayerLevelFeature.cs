/*
 * Wraps the system that sets the player level from level-up commands.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class PlayerLevelFeature : Feature
	{
		public PlayerLevelFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new PlayerLevelUpSystem(commandContext, coreContext));
		}
	}
}
