namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Holds the weapon dismantle reward table given at construction; only the constructor
    /// assigns it.
    /// </summary>
    public class WeaponDismantleRewardsBalanceValuesProvider : IWeaponDismantleRewardsBalanceValuesProvider
    {
        public WeaponDismantleRewardsBalanceValuesProvider(WeaponDismantleRewardsBalanceValues weaponDismantleRewardsBalanceValues)
        {
            WeaponDismantleRewardsBalanceValues = weaponDismantleRewardsBalanceValues;
        }

        public WeaponDismantleRewardsBalanceValues WeaponDismantleRewardsBalanceValues { get; private set; }
    }
}
