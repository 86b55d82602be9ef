/*
 * Orders the inventory command chain so that each stage's output is consumed later in the same
 * run. A move may create a backend unequip command, which becomes a client unequip command and is
 * then applied. Backend equip commands likewise become client equip commands before
 * EquipWeaponSystem applies them.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class WeaponInventoryFeature : Feature
    {
        public WeaponInventoryFeature(
            CommandContext commandContext, 
            CoreContext coreContext, 
            IWeaponEquipService weaponEquipService) : base()
        {
            Add(new MoveWeaponSystem(commandContext, coreContext, weaponEquipService));
            Add(new UnequipWeaponBackendCreatesClientCommandSystem(commandContext));
            Add(new UnequipWeaponSystem(commandContext, coreContext, weaponEquipService));
            Add(new EquipWeaponBackendCreatesClientCommandSystem(commandContext));
            Add(new EquipWeaponSystem(commandContext, coreContext));
        }
    }
}
