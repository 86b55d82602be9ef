/*
 * Creates one meta entity per building in the balance data, holding its template id and values. It
 * also creates separate requirement entities for each max-count tier and for the player-level
 * range. The requirements factory attaches the conditions that decide whether each requirement
 * entity is fulfilled.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadBuildingBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IBuildingsBalanceValuesProvider buildingBalanceValuesProvider;
        IRequirementsFactory requirementsFactory;

        public LoadBuildingBalanceValuesInitializeSystem(MetaContext metaContext, IBuildingsBalanceValuesProvider buildingBalanceValuesProvider, IRequirementsFactory requirementsFactory)
        {
            context = metaContext;
            this.buildingBalanceValuesProvider = buildingBalanceValuesProvider;
            this.requirementsFactory = requirementsFactory;
        }

        public void Initialize()
        {
            foreach (var bld in buildingBalanceValuesProvider.BuildingsBalanceValues.buildings)
            {
                var entity = context.CreateEntity();
                entity.AddBuildingBalanceValues(bld.Key, bld.Value);

                // A building without a maxCount section gets no max-count requirement entities, so
                // the max-count systems leave it at 0.
                if (bld.Value.meta.maxCount != null)
                {
                    foreach (var requirement in bld.Value.meta.maxCount.requirements)
                    {
                        var requirementEntity = context.CreateEntity();
                        // One entity per tier, keyed by template id, which is the key the
                        // max-count systems look up.
                        requirementEntity.AddRequirementForBuildingMaxCount(bld.Key, requirement.maxCount);
                        requirementsFactory.CreateRequirementsForTarget(context, requirementEntity, requirement.requirements);
                    }
                }
                if (bld.Value.meta.playerLevelRequirement != null)
                {
                    var requirementEntity = context.CreateEntity();

                    var playerLevelRequirement = bld.Value.meta.playerLevelRequirement;

                    // Unlike max-count requirements, this one refers to its building by meta
                    // entity id rather than by template id.
                    requirementEntity.AddRequirementForBuildingPlayerLevel(entity.id.value, playerLevelRequirement.minLevel, playerLevelRequirement.maxLevel);
                    
                    // This uses the single-requirement factory call, while the max-count tiers
                    // above pass a list of requirements.
                    requirementsFactory.CreateRequirementForTarget(context, requirementEntity, playerLevelRequirement);
                }
            }
        }
    }
}
