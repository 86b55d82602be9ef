using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Keeps every building count requirement fulfilled exactly while the village holds at least
    /// count buildings of its class: checked when the requirement is added and again whenever a
    /// building is added or removed.
    /// </summary>
    public class OwnedBuildingCountRequirementFeature : Feature
    {
        public OwnedBuildingCountRequirementFeature(MetaContext metaContext, CoreContext coreContext)
        {
            Add(new SetOwnedBuildingCountRequirementFulfilledOnAddedSystem(metaContext, coreContext));
            Add(new UpdateOwnedBuildingCountRequirementsOnBuildingChangedSystem(metaContext, coreContext));
        }

        /// <summary>
        /// Counts through the building class index (CustomEntityIndices), which follows the same
        /// Building group the systems react to.
        /// </summary>
        internal static void Update(MetaEntity requirement, CoreContext coreContext)
        {
            var countRequirement = requirement.ownedBuildingCountRequirement;
            requirement.isRequirementFulfilled = coreContext.GetEntitiesWithBuilding(countRequirement.buildingClass).Count >= countRequirement.count;
        }
    }

    /// <summary>
    /// Checks a building count requirement when it is added.
    /// </summary>
    public class SetOwnedBuildingCountRequirementFulfilledOnAddedSystem : ReactiveSystem<MetaEntity>
    {
        readonly CoreContext coreContext;

        public SetOwnedBuildingCountRequirementFulfilledOnAddedSystem(MetaContext metaContext, CoreContext coreContext) : base(metaContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.OwnedBuildingCountRequirement);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasOwnedBuildingCountRequirement;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                OwnedBuildingCountRequirementFeature.Update(entity, coreContext);
            }
        }
    }

    /// <summary>
    /// Checks every building count requirement again when a building is added or removed.
    /// </summary>
    public class UpdateOwnedBuildingCountRequirementsOnBuildingChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IGroup<MetaEntity> requirements;

        public UpdateOwnedBuildingCountRequirementsOnBuildingChangedSystem(MetaContext metaContext, CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            requirements = metaContext.GetGroup(MetaMatcher.OwnedBuildingCountRequirement);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Building.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var requirement in requirements.GetEntities())
            {
                OwnedBuildingCountRequirementFeature.Update(requirement, coreContext);
            }
        }
    }
}
