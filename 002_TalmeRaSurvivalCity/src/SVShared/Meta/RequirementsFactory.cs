/*
 * Turns requirement configuration into meta entities. The target gets a requirement id, created
 * only if absent. Each requirement becomes its own entity, linked to the target by
 * PartOfRequirement with that id and carrying one component that describes its check. Targets with
 * nothing to check are marked fulfilled at once. Both methods use the same type mapping; one takes
 * a list and the other a single item.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta {

    // ReSharper disable once CheckNamespace
    public class RequirementsFactory : IRequirementsFactory {
        
        public RequirementsFactory() {}

        public void CreateRequirementsForTarget(MetaContext context, MetaEntity target, Requirements requirements) {
            // A null list means there are no conditions, so the target counts as fulfilled
            // straight away and gets no id. An empty but non-null list gets an id and no
            // requirement entities.
            if (requirements.requirements == null) {
                target.isRequirementFulfilled = true;
                return;
            }
            
            // An existing id is kept, so a second call adds more requirement entities to the same
            // group rather than starting a new one.
            if (!target.hasRequirementId) {
                target.AddRequirementId(RequirementId.New);
            }
            
            foreach (var requirement in requirements.requirements) {
                // The entity is created and linked before its type is known. A requirement of any
                // other type therefore remains as an entity carrying only the PartOfRequirement
                // link.
                MetaEntity requirementEntity = context.CreateEntity();
                requirementEntity.AddPartOfRequirement(target.requirementId.value);

                // Types are tried in order with as-casts, and continue moves on after the first
                // match.
                var blueprintRequirement = requirement as BlueprintRequirement;
                if (blueprintRequirement != null) {
                    requirementEntity.AddOwnedBlueprintRequirement(blueprintRequirement.blueprintType);
                    continue;
                }

                var playerLevelRequirement = requirement as PlayerLevelRequirement;
                if (playerLevelRequirement != null) {
                    requirementEntity.AddPlayerLevelRequirement(playerLevelRequirement.minLevel, playerLevelRequirement.maxLevel);
                    continue;
                }

                var buildingCountReq = requirement as OwnedBuildingCountRequirement;
                if (buildingCountReq != null) {
                    requirementEntity.AddOwnedBuildingCountRequirement(buildingCountReq.buildingClass, buildingCountReq.count);
                    continue;
                }
            }
        }

        /// <summary>
        /// Single-requirement form. A null requirement marks the target fulfilled; otherwise
        /// exactly one linked requirement entity is created, using the same mapping with return in
        /// place of continue.
        /// </summary>
        public void CreateRequirementForTarget(MetaContext context, MetaEntity target, Requirement requirement) {
            if (requirement == null) {
                target.isRequirementFulfilled = true;
                return;
            }

            if (!target.hasRequirementId) {
                target.AddRequirementId(RequirementId.New);
            }
            
            MetaEntity requirementEntity = context.CreateEntity();
            requirementEntity.AddPartOfRequirement(target.requirementId.value);

            var blueprintRequirement = requirement as BlueprintRequirement;
            if (blueprintRequirement != null) {
                requirementEntity.AddOwnedBlueprintRequirement(blueprintRequirement.blueprintType);
                return;
            }

            var playerLevelRequirement = requirement as PlayerLevelRequirement;
            if (playerLevelRequirement != null) {
                requirementEntity.AddPlayerLevelRequirement(playerLevelRequirement.minLevel, playerLevelRequirement.maxLevel);
                return;
            }

            var buildingCountReq = requirement as OwnedBuildingCountRequirement;
            if (buildingCountReq != null) {
                requirementEntity.AddOwnedBuildingCountRequirement(buildingCountReq.buildingClass, buildingCountReq.count);
                return;
            }
        }
    }
}
