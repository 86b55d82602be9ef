/*
 * Recomputes an entity's height when its local height is added, replaced or removed. The height is
 * the local height, counted as 0 when absent, plus the parent's height when the entity has a
 * parent that has a height.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeHeightOfEntityOnLocalHeightIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public ChangeHeightOfEntityOnLocalHeightIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LocalHeight.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // All collected entities pass, including those whose local height was just removed;
            // they fall back to a local height of 0.
            return true;
        }

        /// <summary>
        /// Example: local height 1.5 with a parent at height 4 gives 5.5. No local height and a
        /// parent at 4 gives 4. Local height 1.5 with a parent that has no height gives 1.5.
        /// </summary>
        private static float RecalculateHeightForLocalHeight(CoreContext context, CoreEntity entity)
        {
            float localHeight = entity.hasLocalHeight ? entity.localHeight.value : 0f;
            if (entity.hasChildOf)
            {
                CoreEntity parent = context.GetEntityWithId(entity.childOf.parentEntityId);
                if (parent.hasHeight)
                {
                    return localHeight + parent.height.value;
                }
            }
            return localHeight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // Entities that are not enabled keep their current height until something else
                // changes it.
                if (entity.isEnabled)
                {
                    entity.ReplaceHeight(RecalculateHeightForLocalHeight(context, entity));
                }
            }
        }
    }
}
