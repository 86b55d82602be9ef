/*
 * Reacts to an active dismantle-weapon action by putting the weapon being dismantled into the UI
 * context, so a confirmation view can show it. The action names a core entity. Only if that entity
 * exists and carries a player weapon is its weapon id copied onto a new UI entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddDismantleWeaponInfoOnDismantleWeaponActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;
        private readonly CoreContext coreContext;
        public AddDismantleWeaponInfoOnDismantleWeaponActionSystem(ActionContext actionContext, UIContext uIContext, CoreContext coreContext) : base(actionContext)
        {
            this.uIContext = uIContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.DismantleWeaponAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.hasDismantleWeaponAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The id lookup returns null for an unknown id, so an action that points at a
                // removed entity creates no UI state.
                CoreEntity coreEntity = this.coreContext.GetEntityWithId(entity.dismantleWeaponAction.entityId);
                if (coreEntity != null && coreEntity.hasPlayerWeapon)
                {
                    this.uIContext.CreateEntity().AddDismantleWeaponInfo(coreEntity.playerWeapon.weaponId);
                }
            }
        }
    }
}
