/*
 * Says whether a source is a loot table or a bag.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum LootTableOrBagType
    {
        Loot,
        Bag
    }
}
