/*
 * Holds one system, which turns Restart commands into UnloadVillage commands.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class RestartFeature : Feature {
		public RestartFeature(CommandContext commandContext) : base() {
			Add(new UnloadVillageOnRestartSystem(commandContext));
		}
	}
}
