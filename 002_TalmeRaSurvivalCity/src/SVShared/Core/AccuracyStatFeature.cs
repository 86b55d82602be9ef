/*
 * Wraps the single system that copies accuracy stat values onto their target entities.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyStatFeature : Feature
    {
        public AccuracyStatFeature(
            CoreContext coreContext)
        {
            Add(new AccuracyStatChangedSystem(coreContext));
        }
    }
}
