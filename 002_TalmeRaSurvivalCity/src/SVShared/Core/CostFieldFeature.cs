namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Feature that sets up the CostField, that determines the cost of moving to certain positions,
    /// if we use flowfield pathfinding.
    /// </summary>
    public class CostFieldFeature : Feature
    {
        public CostFieldFeature(CoreContext coreContext, MetaContext metaContext, ICostFieldCostsService iCostFieldCostsService)
        {
            // The order matters: the cost field must exist before the systems that follow add
            // colliders to it during initialize.
            Add(new CreateCostFieldSystem(coreContext, metaContext));
            // Colliders present at startup are written in here, and the added system after it
            // handles colliders that join later.
            Add(new InitializeCostFieldSystem(coreContext, iCostFieldCostsService));
            Add(new UpdateCostFieldForColliderAddedSystem(coreContext, iCostFieldCostsService));
            Add(new UpdateCostFieldForColliderRemovedSystem(coreContext));
        }
    }
}
