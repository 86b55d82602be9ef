/*
 * Cost groups. None is last, so a default-initialized value is Currency, not None.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum CurrencyAndResourceGroupType
    {
        Currency,
        Resource,
        None,
    }
}
