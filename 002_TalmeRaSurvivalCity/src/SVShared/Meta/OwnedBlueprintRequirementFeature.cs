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

        /// <summary>
        /// Looks the type up in the Blueprint primary index (Contexts), which follows the same
        /// Blueprint group the systems react to.
        /// </summary>
        internal static void Update(MetaEntity requirement, CoreContext coreContext)
        {
            requirement.isRequirementFulfilled = coreContext.GetEntityWithBlueprint(requirement.ownedBlueprintRequirement.blueprintType) != null;
        }
    }

    /// <summary>
    /// Checks a blueprint requirement when it is added.
    /// </summary>
    public class SetOwnedBlueprintRequirementFulfilledOnAddedSystem : ReactiveSystem<MetaEntity>
    {
        readonly CoreContext coreContext;

        public SetOwnedBlueprintRequirementFulfilledOnAddedSystem(MetaContext metaContext, CoreContext coreContext) : base(metaContext)
        {
            this.coreContext = coreContext;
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
                OwnedBlueprintRequirementFeature.Update(entity, coreContext);
            }
        }
    }

    /// <summary>
    /// Checks every blueprint requirement again when a blueprint is added or removed.
    /// </summary>
    public class UpdateOwnedBlueprintRequirementsOnBlueprintChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IGroup<MetaEntity> requirements;

        public UpdateOwnedBlueprintRequirementsOnBlueprintChangedSystem(MetaContext metaContext, CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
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
                OwnedBlueprintRequirementFeature.Update(requirement, coreContext);
            }
        }
    }
}
