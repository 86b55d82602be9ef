/*
 * Groups DismantleWeaponResponseSystem into a feature and passes both contexts through to it.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class DismantleWeaponResponseFeature : Feature {
		public DismantleWeaponResponseFeature(CommandContext commandContext, CoreContext coreContext) {
			Add(new DismantleWeaponResponseSystem(commandContext, coreContext));
		}
	}
}
