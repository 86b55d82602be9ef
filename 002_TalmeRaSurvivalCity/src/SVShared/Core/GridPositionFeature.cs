/*
 * Registers the system that turns grid positions into local transform positions.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class GridPositionFeature : Feature
    {
        public GridPositionFeature(CoreContext coreContext)
        {
            Add(new ApplyGridPositionSystem(coreContext));    
        }    
    }
}
