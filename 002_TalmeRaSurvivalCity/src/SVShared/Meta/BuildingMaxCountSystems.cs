/*
 * Keeps each building's BuildingMaxCount equal to the largest maxCount among its fulfilled
 * max-count requirements, or 0 when none are fulfilled. All three systems use the meta context's
 * index of requirement entities by building template id. The second and third systems expect
 * BuildingMaxCount to exist already, so the initial-state system must run before them.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SetBuildingMaxCountInitialStateSystem : ReactiveSystem<MetaEntity>
    {
        MetaContext context;

        public SetBuildingMaxCountInitialStateSystem(MetaContext metaContext) : base(metaContext)
        {
            context = metaContext;
        }

        /// <summary>
        /// The collector exists from construction, so building entities created during Initialize
        /// are collected and handled on the first Execute.
        /// </summary>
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
                // Example: requirements with maxCount 2 (fulfilled), 5 (not fulfilled) and 3
                // (fulfilled) give a starting max of 3.
                var buildingRequirementEntities = context.GetEntitiesWithRequirementForBuildingMaxCount(entity.buildingBalanceValues.buildingTemplateId);

                // Starting at 0 means a building with no requirements, or none fulfilled, gets a
                // max count of 0.
                var maxCount = 0;

                foreach (var buildingRequirementEntity in buildingRequirementEntities)
                {
                    if (buildingRequirementEntity.isRequirementFulfilled)
                    {
                        var loopMax = buildingRequirementEntity.requirementForBuildingMaxCount.maxCount;
                        if (loopMax > maxCount)
                        {
                            maxCount = loopMax;
                        }
                    }
                }

                // This uses Add rather than Replace. In Entitas, Add throws if the component is
                // already present, so each building entity is expected to pass through here only
                // once.
                entity.AddBuildingMaxCount(entity.buildingBalanceValues.buildingTemplateId, maxCount);
            }
        }
    }

    /// <summary>
    /// Raises a building's max count when one of its requirements becomes fulfilled; it never
    /// lowers the count.
    /// </summary>
    public class UpdateBuildingMaxCountForFulfilledMaxCountRequirementsAddedSystem : ReactiveSystem<MetaEntity>
    {
        MetaContext context;

        public UpdateBuildingMaxCountForFulfilledMaxCountRequirementsAddedSystem(MetaContext metaContext) : base(metaContext)
        {
            context = metaContext;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Fires when an entity enters the group holding both components, for example when a
            // requirement's fulfilled flag is set.
            return context.CreateCollector(MetaMatcher.AllOf(MetaMatcher.RequirementForBuildingMaxCount, MetaMatcher.RequirementFulfilled));
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasRequirementForBuildingMaxCount && entity.isRequirementFulfilled;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Expects the BuildingMaxCount made by the initial-state system; a null result
                // here would throw.
                var buildingMaxCountEntity = context.GetEntityWithBuildingMaxCount(entity.requirementForBuildingMaxCount.buildingTemplateId);

                var potentialNewMax = entity.requirementForBuildingMaxCount.maxCount;

                // Only a larger value replaces the current one: a current 3 with a newly fulfilled
                // 5 becomes 5, while a new 2 leaves it at 3.
                if (potentialNewMax > buildingMaxCountEntity.buildingMaxCount.maxCount)
                {
                    buildingMaxCountEntity.ReplaceBuildingMaxCount(buildingMaxCountEntity.buildingMaxCount.buildingTemplateId, potentialNewMax);
                }
            }
        }
    }

    /// <summary>
    /// Recomputes counts from scratch when a requirement leaves the fulfilled group, so a count can
    /// go down.
    /// </summary>
    public class UpdateBuildingMaxCountsForFulfilledMaxCountRequirementsRemovedSystem : ReactiveSystem<MetaEntity>
    {
        MetaContext context;
        IGroup<MetaEntity> allRequirementsForBuildingMaxCountGroup;

        public UpdateBuildingMaxCountsForFulfilledMaxCountRequirementsRemovedSystem(MetaContext metaContext) : base(metaContext)
        {
            context = metaContext;
            allRequirementsForBuildingMaxCountGroup = metaContext.GetGroup(MetaMatcher.RequirementForBuildingMaxCount);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Removed() fires when an entity leaves the group, either by losing the fulfilled flag
            // or by losing the requirement component.
            return context.CreateCollector(MetaMatcher.AllOf(MetaMatcher.RequirementForBuildingMaxCount, MetaMatcher.RequirementFulfilled).Removed());
        }

        protected override bool Filter(MetaEntity entity)
        {
            // The collected entities are never read, because Execute recomputes every template
            // that has a requirement entity.
            return true;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // The set removes duplicate template ids, since several requirement entities can share
            // one template.
            HashSet<TemplateId> affectedBuildingIds = new HashSet<TemplateId>();

            var entitiesWithTemplateId = allRequirementsForBuildingMaxCountGroup.GetEntities();

            foreach (var buildingForRequirement in entitiesWithTemplateId)
            {
                affectedBuildingIds.Add(buildingForRequirement.requirementForBuildingMaxCount.buildingTemplateId);
            }

            foreach (var templateId in affectedBuildingIds)
            {
                var buildingRequirementEntities = context.GetEntitiesWithRequirementForBuildingMaxCount(templateId);

                // Same rule as the initial-state system: with requirements 2 and 4 and only 2
                // still fulfilled, the result is 2.
                var maxCount = 0;

                foreach (var buildingRequirementEntity in buildingRequirementEntities)
                {
                    if (buildingRequirementEntity.isRequirementFulfilled)
                    {
                        var loopMax = buildingRequirementEntity.requirementForBuildingMaxCount.maxCount;
                        if (loopMax > maxCount)
                        {
                            maxCount = loopMax;
                        }
                    }
                }

                var buildingEntity = context.GetEntityWithBuildingMaxCount(templateId);
                // Replaces the component even when the value is unchanged, and expects a
                // BuildingMaxCount entity to exist for the template.
                buildingEntity.ReplaceBuildingMaxCount(templateId, maxCount);
            }
        }
    }
}
