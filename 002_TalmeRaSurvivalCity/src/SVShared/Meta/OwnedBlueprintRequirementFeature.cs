using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Keeps every blueprint requirement fulfilled exactly while the player owns a blueprint of
    /// its type (a core entity with that Blueprint): checked when the requirement is added and
    /// again whenever a blueprint is added or removed.
    /// </summary>
    public class OwnedBlueprintRequirementFeature : Feature
    {
        public OwnedBlueprintRequirementFeature(MetaContext metaContext, CoreContext coreContext)
        {
            Add(new SetOwnedBlueprintRequirementFulfilledOnAddedSystem(metaContext, coreContext));
            Add(new UpdateOwnedBlueprintRequirementsOnBlueprintChangedSystem(metaContext, coreContext));
        }

        internal static void Update(MetaEntity requirement, IGroup<CoreEntity> blueprints)
        {
            bool fulfilled = false;
            foreach (var blueprint in blueprints.GetEntities())
            {
                if (blueprint.blueprint.blueprintType == requirement.ownedBlueprintRequirement.blueprintType)
                {
                    fulfilled = true;
                    break;
                }
            }
            if (requirement.isRequirementFulfilled != fulfilled)
            {
                requirement.isRequirementFulfilled = fulfilled;
            }
        }
    }

    /// <summary>
    /// Checks a blueprint requirement when it is added.
    /// </summary>
    public class SetOwnedBlueprintRequirementFulfilledOnAddedSystem : ReactiveSystem<MetaEntity>
    {
        readonly IGroup<CoreEntity> blueprints;

        public SetOwnedBlueprintRequirementFulfilledOnAddedSystem(MetaContext metaContext, CoreContext coreContext) : base(metaContext)
        {
            blueprints = coreContext.GetGroup(CoreMatcher.Blueprint);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.OwnedBlueprintRequirement);
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasOwnedBlueprintRequirement;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                OwnedBlueprintRequirementFeature.Update(entity, blueprints);
            }
        }
    }

    /// <summary>
    /// Checks every blueprint requirement again when a blueprint is added or removed.
    /// </summary>
    public class UpdateOwnedBlueprintRequirementsOnBlueprintChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly IGroup<CoreEntity> blueprints;
        readonly IGroup<MetaEntity> requirements;

        public UpdateOwnedBlueprintRequirementsOnBlueprintChangedSystem(MetaContext metaContext, CoreContext coreContext) : base(coreContext)
        {
            blueprints = coreContext.GetGroup(CoreMatcher.Blueprint);
            requirements = metaContext.GetGroup(MetaMatcher.OwnedBlueprintRequirement);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Blueprint.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var requirement in requirements.GetEntities())
            {
                OwnedBlueprintRequirementFeature.Update(requirement, blueprints);
            }
        }
    }
}
