/*
 * Wraps ResetBuildingHealthCommandSystem so the health reset runs as one feature.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetBuildingHealthCommandFeature : Feature {
        
        public ResetBuildingHealthCommandFeature(CommandContext commandContext, CoreContext coreContext) {
            Add(new ResetBuildingHealthCommandSystem(commandContext, coreContext));
        }
    }
}
