/*
 * Places an entity under its parent when its parent link is added or replaced. An entity with a
 * local transform gets that transform combined with the parent's. An entity without one is put
 * exactly on the parent's transform.
 */
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeTransformOfEntityWhenChildOfIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public ChangeTransformOfEntityWhenChildOfIsChangedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Only additions and replacements are collected; removing ChildOf does not trigger
            // this system.
            return context.CreateCollector(CoreMatcher.ChildOf);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Drops entities whose parent link was removed again before the batch ran.
            return entity.hasChildOf;
        }

        private static Transform2D RecalculateEntityPositionForLocalPosition(CoreContext context, CoreEntity entity)
        {
            // Called only for entities with a local transform. Filter guarantees ChildOf, so both
            // reads here have their component.
            CoreEntity parent = context.GetEntityWithId(entity.childOf.parentEntityId);
            if (parent.hasTransform)
            {
                return entity.localTransform.value * parent.transform.value;
            }
            // The parent has no transform yet, so the local transform stands in as the world
            // transform.
            return entity.localTransform.value;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                if (entity.hasLocalTransform)
                {
                    entity.ReplaceTransform(RecalculateEntityPositionForLocalPosition(context, entity));
                }
                else if (entity.hasChildOf)
                {
                    CoreEntity parent = context.GetEntityWithId(entity.childOf.parentEntityId);
                    if (parent.hasTransform)
                    {
                        entity.ReplaceTransform(parent.transform.value);
                    }
                }
            }
        }
    }
}
