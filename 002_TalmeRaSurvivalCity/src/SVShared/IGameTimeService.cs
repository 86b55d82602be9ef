/*
 * Prices skipping game time, either to a target time or by a number of seconds, and reports the ad
 * skip amount.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IGameTimeService
    {
        Costs GetCostsForTimeSkipTo(GameTime currentgameTime, GameTime targetGameTime, MetaContext metaContext);
        Costs GetCostsForTimeSkipAmount(long seconds, MetaContext metaContext);
        int GetAdTimeSkipAmount(MetaContext metaContext);
    }
}
