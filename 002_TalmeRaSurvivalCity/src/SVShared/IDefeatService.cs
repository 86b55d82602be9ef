/*
 * Prices a retry of a lost night from the retry count and the restart balance values.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IDefeatService
    {
        Costs GetNightRetryCosts(int nightRetryCount, NightRestartBalanceValues nightRestartBalanceValues);
    }
}
