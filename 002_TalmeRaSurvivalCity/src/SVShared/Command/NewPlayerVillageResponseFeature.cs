/*
 * Holds the single system that forwards a new player's village response into the load-village
 * response path.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class NewPlayerVillageResponseFeature : Feature {
        public NewPlayerVillageResponseFeature(
                CommandContext commandContext) {

            Add(new CreateLoadVillageResponseCommandOnNewPlayerVillageResponseSystem(commandContext));
        }
    }
}
