/*
 * Recomputes an entity's height when it gains, changes or loses its parent link, so re-parenting
 * moves it onto the new parent's height. This applies only to entities that already have a height
 * or a local height.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeHeightOfEntityWhenChildOfIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public ChangeHeightOfEntityWhenChildOfIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removal is collected too: an entity detached from its parent drops back to its local
            // height alone, or 0 if it has none.
            return context.CreateCollector(CoreMatcher.ChildOf.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasHeight || entity.hasLocalHeight;
        }

        /// <summary>
        /// Same rule as in the local-height system. The local height, or 0, is added to the
        /// parent's height when the parent has one. Example: local 2 under a parent at 7 gives 9;
        /// after detaching it gives 2.
        /// </summary>
        private static float RecalculateEntityPositionForLocalPosition(CoreContext context, CoreEntity entity)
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
                // Unlike the local-height system, there is no enabled check here, so every
                // collected entity is updated.
                entity.ReplaceHeight(RecalculateEntityPositionForLocalPosition(context, entity));
            }
        }
    }
}
