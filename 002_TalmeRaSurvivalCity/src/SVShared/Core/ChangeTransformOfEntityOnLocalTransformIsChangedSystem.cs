/*
 * Recomputes an entity's world transform when its local transform is added or replaced. The result
 * is the local transform combined with the parent's transform when there is a parent with a
 * transform, or the local transform alone otherwise.
 */
using System.Collections.Generic;
using Entitas;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeTransformOfEntityOnLocalTransformIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public ChangeTransformOfEntityOnLocalTransformIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalTransform);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities whose local transform was removed before the batch ran are skipped, since
            // there is nothing to compute from.
            return entity.hasLocalTransform;
        }

        /// <summary>
        /// With a parent that has a transform, world = local * parent. Otherwise the local
        /// transform is used as it is, which covers root entities and parents that have no
        /// transform yet.
        /// </summary>
        private static Transform2D RecalculateEntityPositionForLocalPosition(CoreContext context, CoreEntity entity)
        {
            if (entity.hasChildOf)
            {
                CoreEntity parent = context.GetEntityWithId(entity.childOf.parentEntityId);
                if (parent.hasTransform)
                {
                    return entity.localTransform.value * parent.transform.value;
                }
            }
            return entity.localTransform.value;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Replacing the transform is what the Transform collectors of the children system
                // and the shape systems pick up.
                entity.ReplaceTransform(RecalculateEntityPositionForLocalPosition(context, entity));
            }
        }
    }
}
