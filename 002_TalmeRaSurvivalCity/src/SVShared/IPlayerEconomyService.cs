/*
 * Captures a PlayerEconomySnapshot from the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IPlayerEconomyService
    {
        PlayerEconomySnapshot CreateSnapshot(CoreContext coreContext);
    }
}
