/*
 * Groups the weapon inventory systems so they run in the order listed: marking unequipped default
 * weapons for destruction comes before the two systems that create default weapons, which share
 * the meta context and weapon factory.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class WeaponInventoryFeature : Feature
    {
        public WeaponInventoryFeature(
            CoreContext coreContext, 
            MetaContext metaContext,
            IWeaponFactory weaponFactory
            )
        {
            Add(new DestroyUnequippedDefaultWeaponsSystem(coreContext));
            Add(new CreateDefaultWeaponForSurvivorsWithoutEquippedWeaponSystem(coreContext, metaContext, weaponFactory));
            Add(new CreateDefaultWeaponForSurvivorsWithUnequippedWeaponSystem(coreContext, metaContext, weaponFactory));
        }
    }
}
