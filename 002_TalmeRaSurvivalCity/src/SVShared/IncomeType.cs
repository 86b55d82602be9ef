/*
 * Kinds of income: seven resources followed by two currencies.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum IncomeType
    {
        ResourceFood,
        ResourceWood,
        ResourceAmmo,
        ResourceStone,
        ResourceWire,
        ResourceMetal,
        ResourceWeaponParts,
        /// <summary>
        /// Currencies start at 100, while the resources take the values 0 to 6, matching
        /// ResourceType's members in the same order.
        /// </summary>
        CurrencyGold = 100,
        CurrencyGem = 101,
    }
}
