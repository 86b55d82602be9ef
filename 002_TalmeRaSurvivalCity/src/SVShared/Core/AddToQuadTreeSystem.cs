/*
 * Inserts each entity into the quad-tree service as soon as it carries Bounds.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddToQuadTreeSystem : ReactiveSystem<CoreEntity>
    {
        readonly IQuadTreeService quadTree;

        public AddToQuadTreeSystem(CoreContext coreContext, IQuadTreeService quadTree) : base(coreContext)
        {
            this.quadTree = quadTree;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // This fires when Bounds is added and also when it is replaced, so an entity whose
            // bounds change is passed to Insert again; the service decides how a repeat insert is
            // handled.
            return context.CreateCollector(CoreMatcher.Bounds);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Bounds may be removed between collection and execution; such entities are skipped.
            return entity.hasBounds;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                quadTree.Insert(entity);
            }
        }
    }
}
