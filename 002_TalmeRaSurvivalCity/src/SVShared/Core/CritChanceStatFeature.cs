/*
 * Wraps the single system that copies crit chance stat values onto their target entities.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritChanceStatFeature : Feature
    {
        public CritChanceStatFeature(
            CoreContext coreContext)
        {
            Add(new CritChanceStatChangedSystem(coreContext));
        }
    }
}
