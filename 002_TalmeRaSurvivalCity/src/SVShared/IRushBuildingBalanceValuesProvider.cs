/*
 * Read-only access to the rush-building balance values.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IRushBuildingBalanceValuesProvider
    {
        RushBuildingBalanceValues RushBuildingBalanceValues { get; }
    }
}
