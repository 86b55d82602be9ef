/*
 * Answers whether a survivor can hold a weapon and whether a weapon is equipped. It requests
 * weapon moves by creating MoveWeaponCommand entities in the command context instead of changing
 * equipment directly.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.SVShared.Core;
    using UnityEngine;
    public class WeaponInventoryService : IWeaponInventoryService
    {
        public WeaponInventoryService()
        {
        }

        /// <summary>
        /// Both sides must carry their type component, so a survivor without EquippableWeaponType
        /// can equip nothing.
        /// </summary>
        public bool CanEquip(CoreEntity survivorEntity, CoreEntity weaponEntity)
        {
            return survivorEntity.hasEquippableWeaponType && weaponEntity.hasWeapon &&
                   survivorEntity.equippableWeaponType.value == weaponEntity.weapon.weaponType;
        }

        /// <summary>
        /// This method does not call CanEquip itself, so callers have to check compatibility before
        /// queuing the move.
        /// </summary>
        public void EquipWeaponToSurvivor(CommandContext commandContext, CoreEntity survivorEntity, CoreEntity weaponEntity)
        {
            commandContext.CreateEntity().AddMoveWeaponCommand(weaponEntity.id.value, survivorEntity.id.value);
        }

        public bool IsEquipped(CoreEntity weaponEntity)
        {
            return weaponEntity.hasEquippedBy;
        }


        /// <summary>
        /// An empty target id in the move command sends the weapon to the inventory rather than to
        /// a survivor.
        /// </summary>
        public void MoveWeaponToInventory(CommandContext commandContext, CoreEntity weaponEntity)
        {
            commandContext.CreateEntity().AddMoveWeaponCommand(weaponEntity.id.value, CoreEntityId.Empty);
        }
    }
}
