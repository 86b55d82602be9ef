/*
 * Creates a weapon prototype entity from a weapon id and its config, without the meta context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IWeaponPrototypeFactory
    {
        CoreEntity Create(CoreContext coreContext, WeaponId weaponId, WeaponConfig weaponConfig);
    }
}
