using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// A requirement made of parts (the entities whose PartOfRequirement names its RequirementId)
    /// is fulfilled exactly while every part is: checked whenever a part is added or a part's
    /// fulfilment changes.
    /// </summary>
    public class PartOfRequirementFeature : Feature
    {
        public PartOfRequirementFeature(MetaContext metaContext)
        {
            Add(new UpdateRequirementOnPartChangedSystem(metaContext));
        }
    }

    /// <summary>
    /// Sets a requirement fulfilled when all its parts are, once per requirement and batch.
    /// </summary>
    public class UpdateRequirementOnPartChangedSystem : ReactiveSystem<MetaEntity>
    {
        readonly MetaContext metaContext;

        public UpdateRequirementOnPartChangedSystem(MetaContext metaContext) : base(metaContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.PartOfRequirement.Added(), MetaMatcher.RequirementFulfilled.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasPartOfRequirement;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            var updated = new HashSet<RequirementId>();
            foreach (var part in entities)
            {
                var requirementId = part.partOfRequirement.value;
                if (!updated.Add(requirementId))
                {
                    continue;
                }

                var target = metaContext.GetEntityWithRequirementId(requirementId);
                if (target == null)
                {
                    continue;
                }

                bool fulfilled = true;
                foreach (var sibling in metaContext.GetEntitiesWithPartOfRequirement(requirementId))
                {
                    if (!sibling.isRequirementFulfilled)
                    {
                        fulfilled = false;
                        break;
                    }
                }
                target.isRequirementFulfilled = fulfilled;
            }
        }
    }
}
