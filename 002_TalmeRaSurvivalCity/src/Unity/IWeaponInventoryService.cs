/*
 * Weapon equipping: CanEquip and IsEquipped only query entities, while moving and equipping go
 * through a CommandContext.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IWeaponInventoryService
    {
        /// <summary>
        /// Checks a weapon against one specific survivor, whereas IsEquipped needs only the weapon.
        /// </summary>
        bool CanEquip(CoreEntity survivorEntity, CoreEntity weaponEntity);
        bool IsEquipped(CoreEntity weaponEntity);
        void MoveWeaponToInventory(CommandContext commandContext, CoreEntity weaponEntity);
        void EquipWeaponToSurvivor(CommandContext commandContext, CoreEntity survivorEntity, CoreEntity weaponEntity);    
    }
}
