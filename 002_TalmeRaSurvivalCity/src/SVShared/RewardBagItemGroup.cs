/*
 * Reward bag item groups. None is last, with the value 6, so a default value means Resource.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum RewardBagItemGroup
    {
        Resource,
        Blueprint,
        Consumable,
        Weapon,
        Currency,
        Survivor,
        None
    }
}
