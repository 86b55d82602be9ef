/*
 * Groups the food systems, clamping Food to MaxFood before the consumption total is recalculated.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FoodFeature : Feature
    {
        public FoodFeature(CoreContext coreContext)
        {
            Add(new ClampFoodAtMaxSystem(coreContext));
            Add(new CalculateFoodConsumptionBasedOnSurvivorFoodStatSystem(coreContext));
        }
    }
}
