/*
 * Tells whether the survivor limit is reached or exceeded in the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorLimitService
    {
        bool IsSurvivorLimitExceeded(CoreContext coreContext);
        bool IsSurvivorLimitReached(CoreContext coreContext);
    }
}
