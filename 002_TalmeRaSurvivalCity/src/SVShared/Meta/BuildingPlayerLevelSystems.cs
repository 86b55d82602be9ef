/*
 * Copies each building's player-level range onto its balance entity and mirrors the requirement's
 * fulfilled state onto gatherable-resource entities in the core context. A requirement entity
 * points at its building by meta entity id, while core entities are matched by building template
 * id. Each lookup therefore crosses both indexes: core template to building entity to requirement
 * entity.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Runs once per new building balance entity and gives it a BuildingPlayerLevelRequirement when
    /// a player-level requirement entity exists for it.
    /// </summary>
    public class SetBuildingPlayerLevelInitialStateSystem : ReactiveSystem<MetaEntity>
    {
        MetaContext context;

        public SetBuildingPlayerLevelInitialStateSystem(MetaContext metaContext) : base(metaContext)
        {
            context = metaContext;
        }


        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.BuildingBalanceValues);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasBuildingBalanceValues;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup uses the building's meta id, because the loader stores
                // entity.id.value in the requirement, not the template id.
                var requirementEntity = context.GetEntityWithRequirementForBuildingPlayerLevel(entity.id.value);

                // Buildings without a requirement get no component, so later lookups for their
                // template by BuildingPlayerLevelRequirement return null.
                if (requirementEntity == null) continue;

                // Both bounds are raised to at least 0: min -1 and max 10 become 0 and 10.
                var min = 0;
                var max = 0;

                var minRequirement = requirementEntity.requirementForBuildingPlayerLevel.minLevelRequirement;
                if (minRequirement > min)
                {
                    min = minRequirement;
                }

                var maxRequirement = requirementEntity.requirementForBuildingPlayerLevel.maxLevelRequirement;
                if (maxRequirement > max)
                {
                    max = maxRequirement;
                }

                entity.AddBuildingPlayerLevelRequirement(entity.buildingBalanceValues.buildingTemplateId, min, max);
            }
        }
    }

    /// <summary>
    /// Pushes a newly fulfilled player-level requirement onto every existing gatherable core entity
    /// of that building's template.
    /// </summary>
    public class UpdateBuildingForPlayerLevelRequirementFulfilledSystem : ReactiveSystem<MetaEntity>
    {
        MetaContext metaContext;
        CoreContext coreContext;

        public UpdateBuildingForPlayerLevelRequirementFulfilledSystem(MetaContext metaContext, CoreContext coreContext) : base(metaContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
        }


        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.AllOf(MetaMatcher.RequirementForBuildingPlayerLevel, MetaMatcher.RequirementFulfilled));
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasRequirementForBuildingPlayerLevel && entity.isRequirementFulfilled;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Expects the parent building to already have BuildingPlayerLevelRequirement,
                // which the initial-state system, added earlier, provides.
                var parentEntity = metaContext.GetEntityWithId(entity.requirementForBuildingPlayerLevel.metaEntityId);
                var coreEntities = coreContext.GetEntitiesWithBuildingTemplate(parentEntity.buildingPlayerLevelRequirement.buildingTemplateId);

                foreach (var coreEntity in coreEntities)
                {
                    if (coreEntity.isGatherableResource)
                    {
                        // The filter has already checked the flag, so this always sets true; this
                        // system does not react to a requirement becoming unfulfilled.
                        coreEntity.isGatherableRequirementFulfilled = entity.isRequirementFulfilled;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Covers core entities that become gatherable buildings after a requirement changed, giving
    /// them the current state.
    /// </summary>
    public class UpdateBuildingRequirementFullfilledOnGatherableResourceAddedSystem : ReactiveSystem<CoreEntity>
    {
        readonly MetaContext metaContext;

        public UpdateBuildingRequirementFullfilledOnGatherableResourceAddedSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.GatherableResource, CoreMatcher.BuildingTemplate));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuildingTemplate && entity.isGatherableResource;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                TemplateId templateId = entity.buildingTemplate.templateId;

                // From the template, this finds the building meta entity, and from its id the
                // requirement entity.
                MetaEntity requirementEntityPlayerLevel = metaContext.GetEntityWithBuildingPlayerLevelRequirement(templateId);

                if (requirementEntityPlayerLevel != null)
                {
                    MetaEntity requirementEntity = metaContext.GetEntityWithRequirementForBuildingPlayerLevel(requirementEntityPlayerLevel.id.value);

                    // Copies the current state, true or false; if either lookup is null, the flag
                    // is left untouched.
                    if (requirementEntity != null)
                        entity.isGatherableRequirementFulfilled = requirementEntity.isRequirementFulfilled;
                }
            }
        }
    }
}
