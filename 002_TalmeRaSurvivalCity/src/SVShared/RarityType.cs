/*
 * Five rarity tiers, from Common at 0 to Supreme at 4.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum RarityType
    {
        Common,
        Valuable,
        Rare,
        Luxurios,
        Supreme
    }
}
