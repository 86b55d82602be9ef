/*
 * Runs quad-tree insertion for entities with Bounds, then removal for entities flagged Destroy,
 * both against the same service.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class QuadTreeFeature : Feature
    {
        public QuadTreeFeature(
            CoreContext coreContext,
            IQuadTreeService quadTree
        )
        {
            Add(new AddToQuadTreeSystem(coreContext, quadTree));
            Add(new RemoveFromQuadTreeSystem(coreContext, quadTree));
        }
    }
}
