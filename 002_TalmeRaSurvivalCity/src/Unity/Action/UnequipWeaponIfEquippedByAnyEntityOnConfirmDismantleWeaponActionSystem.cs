/*
 * On each confirmed dismantle, looks up the core entity that carries the weapon as its survivor
 * weapon. If one is found, that entity's id goes to the weapon equip service to unequip it. The
 * dismantle feature runs this before the dismantle and removal commands are created, so the
 * unequip step comes first.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class UnequipWeaponIfEquippedByAnyEntityOnConfirmDismantleWeaponActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly CoreContext coreContext;
        private readonly CommandContext commandContext;
        private readonly IWeaponEquipService weaponEquipService;
        public UnequipWeaponIfEquippedByAnyEntityOnConfirmDismantleWeaponActionSystem(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext, IWeaponEquipService weaponEquipService) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.weaponEquipService = weaponEquipService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmDismantleWeaponAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasConfirmDismantleWeaponAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup uses the survivor weapon index keyed on the weapon id. A weapon that
                // no survivor carries returns null, and nothing is unequipped.
                CoreEntity coreEntity = this.coreContext.GetEntityWithSurvivorWeapon(entity.confirmDismantleWeaponAction.weaponId);
                if (coreEntity != null) {
                    // The service receives both contexts and the id of the carrying entity, not
                    // the weapon id.
                    this.weaponEquipService.UnequipWeaponIfEquippedByAnyEntity(this.commandContext, this.coreContext, coreEntity.id.value);
                }
            }
        }
    }
}
