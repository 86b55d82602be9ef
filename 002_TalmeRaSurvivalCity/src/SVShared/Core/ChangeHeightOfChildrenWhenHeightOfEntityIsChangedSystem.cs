/*
 * Pushes height changes down the parent–child tree. When an entity's height is added or replaced
 * and it has children, each descendant's height becomes its own local height plus its parent's
 * height, or just the parent's height if it has no local height. A work set is used instead of
 * recursion, so every level below the changed entities is reached in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeHeightOfChildrenWhenHeightOfEntityIsChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public ChangeHeightOfChildrenWhenHeightOfEntityIsChangedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Height);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without children are dropped here, so a change on a leaf costs only this
            // lookup.
            return entity.hasHeight
                && context.GetEntitiesWithChildOf(entity.id.value).Count > 0;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            HashSet<CoreEntity> processedEntities = new HashSet<CoreEntity>();
            HashSet<CoreEntity> entitiesToProcess = new HashSet<CoreEntity>();
            // The work set starts with the triggered entities. Every child found is added to it as
            // well, so grandchildren are handled in the same call.
            entitiesToProcess.UnionWith(entities);

            while(entitiesToProcess.Count() > 0) {
                CoreEntity entity = entitiesToProcess.First();
                entitiesToProcess.Remove(entity);

                HashSet<CoreEntity> childEntities = context.GetEntitiesWithChildOf(entity.id.value);
                entitiesToProcess.UnionWith(childEntities);

                foreach(CoreEntity childEntity in childEntities)
                {
                    if (childEntity.hasLocalHeight)
                    {
                        // The child's height is written before the child leaves the work set, so
                        // its own children read the new value. Example: parent height 3 and child
                        // local height 2 give the child 5, and a grandchild with local height 1
                        // then gets 6.
                        childEntity.ReplaceHeight(childEntity.localHeight.value + entity.height.value);
                    }
                    else
                    {
                        childEntity.ReplaceHeight(entity.height.value);
                    }
                }

                processedEntities.Add(entity);
            }

            // Clears what the collector picked up during this run, including the children whose
            // heights were just replaced, so they are not walked a second time on the next tick.
            base.Clear();
        }
    }
}
