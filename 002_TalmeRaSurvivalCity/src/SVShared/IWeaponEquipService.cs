/*
 * Equips weapons to survivors and unequips them by entity id. The two command-context calls also
 * take the command context, while UnequipWeapon uses only the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IWeaponEquipService
    {
        void EquipWeaponToTargetIfExists(CommandContext commandContext, CoreContext coreContext, CoreEntityId weaponEntityId, CoreEntityId targetSurvivorEntityId);
        void UnequipWeaponIfEquippedByAnyEntity(CommandContext commandContext, CoreContext coreContext, CoreEntityId weaponEntityId);
        void UnequipWeapon(CoreContext coreContext, CoreEntityId weaponEntityId);
    }
}
