/*
 * Read-only access to the time balance values.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ITimeBalanceValuesProvider
    {
        TimeBalanceValues TimeBalanceValues { get; }
    }
}
