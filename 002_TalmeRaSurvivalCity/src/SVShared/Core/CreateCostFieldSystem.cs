using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// creates a costfield component on the core context entity, and initializes it
    /// at the initialize phase.
    /// costfield contains the costinformation for moving around on the playing field.
    /// the detaillevel is put into this component so the worldposition -> cost node index -> worldposition conversion can be done correctly
    /// </summary>
    public class CreateCostFieldSystem : IInitializeSystem
    {
        private CoreContext context;
        private MetaContext metaContext;

        public CreateCostFieldSystem(CoreContext coreContext, MetaContext metaContext)
        {
            context = coreContext;
            this.metaContext = metaContext;
        }

        public void Initialize()
        {
            var size = metaContext.gridBalanceValues.size;
            int detailLevel = metaContext.pathfindingBalanceValues.detailLevel;
            // The grid is size times detailLevel nodes, scaled by 1/detailLevel. For example, size
            // 50 with detailLevel 2 gives 100 nodes of half a unit each.
            context.ReplaceCostField(new CostField(size * detailLevel, metaContext.gridBalanceValues.offset, new Vector2(1f / detailLevel, 1f /detailLevel)));
            
        }
    }
}
