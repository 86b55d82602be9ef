/*
 * Groups the requirement systems, which Entitas runs in the order they were added: owned
 * blueprints, part-of grouping, player level, always-true requirements, then owned building
 * counts.
 */
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Meta {

    // ReSharper disable once CheckNamespace
    public class RequirementFeature: Feature {
        
        public RequirementFeature(MetaContext metaContext, CoreContext coreContext) {
            Add(new OwnedBlueprintRequirementFeature(metaContext, coreContext));
            Add(new PartOfRequirementFeature(metaContext));
            Add(new PlayerLevelRequirementFeature(metaContext, coreContext));
            Add(new TrueRequirementFeature(metaContext));
            Add(new OwnedBuildingCountRequirementFeature(metaContext, coreContext));
        }
    }
}
