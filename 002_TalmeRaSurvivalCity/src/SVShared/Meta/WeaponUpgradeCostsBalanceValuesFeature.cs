using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Creates one meta entity per weapon upgrade level with the costs of that level.
    /// </summary>
    public class WeaponUpgradeCostsBalanceValuesFeature : Feature
    {
        public WeaponUpgradeCostsBalanceValuesFeature(MetaContext metaContext, IWeaponUpgradeCostsBalanceValuesProvider weaponUpgradeCostsBalanceValuesProvider)
        {
            Add(new LoadWeaponUpgradeCostsBalanceValuesInitializeSystem(metaContext, weaponUpgradeCostsBalanceValuesProvider));
        }
    }

    /// <summary>
    /// Creates the upgrade cost entities, one per weapon level.
    /// </summary>
    public class LoadWeaponUpgradeCostsBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext context;
        readonly IWeaponUpgradeCostsBalanceValuesProvider weaponUpgradeCostsBalanceValuesProvider;

        public LoadWeaponUpgradeCostsBalanceValuesInitializeSystem(MetaContext metaContext, IWeaponUpgradeCostsBalanceValuesProvider weaponUpgradeCostsBalanceValuesProvider)
        {
            context = metaContext;
            this.weaponUpgradeCostsBalanceValuesProvider = weaponUpgradeCostsBalanceValuesProvider;
        }

        public void Initialize()
        {
            // The level is the primary index, so two entries for one level throw.
            foreach (var upgradeCosts in weaponUpgradeCostsBalanceValuesProvider.WeaponUpgradeCostsBalanceValues.weaponUpgradeCosts)
            {
                context.CreateEntity().AddWeaponUpgradeCostsBalanceValue(upgradeCosts.level, upgradeCosts.costs);
            }
        }
    }
}
