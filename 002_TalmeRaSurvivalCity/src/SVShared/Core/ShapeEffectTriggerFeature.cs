/*
 * Registers the intersection tick system, passing it the core context and the quad tree service.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ShapeEffectTriggerFeature : Feature
    {
        public ShapeEffectTriggerFeature(CoreContext coreContext, IQuadTreeService quadTreeService)
        {
            Add(new CheckIntersectionForReadyShapeEffectTriggerTickSystem(coreContext, quadTreeService));
        }
    }
}
