/*
 * Runs selection first, then the same-layer deselect that reacts to newly Selected entities, and
 * last the explicit layer-deselect command; systems execute in the order they are added.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class SelectFeature : Feature {
        
        public SelectFeature(CommandContext commandContext, CoreContext coreContext) {
            Add(new SelectEntityOnSelectCommandSystem(commandContext, coreContext));
            Add(new SelectConsumableOnSelectConsumableCommandSystem(commandContext, coreContext));
            Add(new DeselectAllEntitiesWithSameLayerAsSelectedEntitySystem(coreContext));
            Add(new DeselectAllEntitiesOnDeselectSelectedLayerCommandSystem(commandContext, coreContext));
        }
    }
}
