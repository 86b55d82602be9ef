/*
 * Equips and unequips weapons. Equip and unequip requests are queued as command entities in the
 * command context. UnequipWeapon changes the core weapon entity directly: it strips the equip,
 * shot and transform components and re-parents the weapon under the nearest village ancestor, or
 * under the context's village entity.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class WeaponEquipService : IWeaponEquipService
    {
        public void UnequipWeaponIfEquippedByAnyEntity(CommandContext commandContext, CoreContext coreContext, CoreEntityId weaponEntityId)
        {
            CoreEntity weaponEntity = coreContext.GetEntityWithId(weaponEntityId);
            // A weapon that nobody holds gets no command.
            if (weaponEntity.hasEquippedBy)
            {
                commandContext.CreateEntity().AddUnequipWeaponClientCommand(weaponEntity.id.value);
            }
        }

        public void EquipWeaponToTargetIfExists(CommandContext commandContext, CoreContext coreContext, CoreEntityId weaponEntityId, CoreEntityId targetSurvivorEntityId)
        {
            CoreEntity targetEntity = coreContext.GetEntityWithId(targetSurvivorEntityId);
            CoreEntity weaponEntity = coreContext.GetEntityWithId(weaponEntityId);
            // A missing target survivor means nothing is queued.
            if (targetEntity != null)
            {
                // Check if target (Survivor) has already weapon - If so, execute UnequipWeaponClientCommand.
                // Add EquipWeaponBackendCommand in 'commandContext'.
                CoreEntity equippedEntity = coreContext.GetEntityWithEquippedBy(targetEntity.id.value);
                // The target's current weapon gets its unequip command created before the equip
                // command for the new weapon.
                if (equippedEntity != null)
                {
                    commandContext.CreateEntity().AddUnequipWeaponClientCommand(equippedEntity.id.value);
                }

                commandContext.CreateEntity().AddEquipWeaponBackendCommand(weaponEntity.id.value, targetEntity.id.value);
            }
        }

        public void UnequipWeapon(CoreContext coreContext, CoreEntityId weaponEntityId)
        {
            var weaponEntity = coreContext.GetEntityWithId(weaponEntityId);

            // RemoveEquippedBy, RemoveChildOf and RemoveTransform run without presence checks, so
            // the weapon must have all three components. The shot components below are optional.
            weaponEntity.RemoveEquippedBy();
            weaponEntity.RemoveChildOf();
            if (weaponEntity.hasDelayedShotFired)
                weaponEntity.RemoveDelayedShotFired();
            if (weaponEntity.hasShotFired)
                weaponEntity.RemoveShotFired();
            if (weaponEntity.hasPulledWeaponTriggerBy)
                weaponEntity.RemovePulledWeaponTriggerBy();
            weaponEntity.RemoveTransform();

            // Move ingame weapon entity into village.
            var parentEntity = weaponEntity;
            // The walk starts at the weapon itself and follows dependency parents until it reaches
            // an entity with a Village component. An entity without a Dependency ends the walk
            // with null.
            while (parentEntity != null && !parentEntity.hasVillage)
            {
                parentEntity = parentEntity.hasDependency ? coreContext.GetEntityWithId(parentEntity.dependency.parentEntityId) : null;
            }
            // When the chain has no village, the context's village entity becomes the parent.
            parentEntity = parentEntity ?? coreContext.villageEntity;
            weaponEntity.ReplaceDependency(parentEntity.id.value);
        }
    }
}
