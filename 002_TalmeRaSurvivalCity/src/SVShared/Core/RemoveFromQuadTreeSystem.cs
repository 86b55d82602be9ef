/*
 * Removes an entity from the quad-tree service when it is flagged Destroy, as the counterpart to
 * AddToQuadTreeSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveFromQuadTreeSystem : ReactiveSystem<CoreEntity>
    {
        readonly IQuadTreeService quadTree;

        public RemoveFromQuadTreeSystem(CoreContext coreContext, IQuadTreeService quadTree) : base(coreContext)
        {
            this.quadTree = quadTree;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Destroy
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities that still hold Bounds are removed; an entity whose Bounds were taken
            // away before destruction is never passed to Remove.
            return entity.isDestroy && entity.hasBounds;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                quadTree.Remove(entity);
            }
        }
    }
}
