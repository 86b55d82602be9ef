/*
 * Switches the weapon type shown in the open weapon-details window. An action that names a type is
 * applied only when the window is open and already shows a type. When the type actually changes,
 * it first issues a command to deselect the weapon selection layer, then replaces the shown type
 * on the window entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ChangeWeaponDetailsShowingWeaponTypeSystem : ReactiveSystem<ActionEntity> {
        readonly UIContext uiContext;
        readonly CommandContext commandContext;

        public ChangeWeaponDetailsShowingWeaponTypeSystem(ActionContext actionContext,
            UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.WeaponDetailsChangeShowingWeaponTypeAction,
                ActionMatcher.Active
            ));
        }

        /// <summary>
        /// The filter is checked when the system executes, so an action collected after the window
        /// closed is dropped with no effect.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasWeaponDetailsChangeShowingWeaponTypeAction
                && uiContext.isWeaponDetailsWindow
                && uiContext.weaponDetailsWindowEntity.hasWeaponDetailsShowForType;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var newWeaponType = entity.weaponDetailsChangeShowingWeaponTypeAction.weaponType;
                var currentWeaponType = uiContext.weaponDetailsWindowEntity.weaponDetailsShowForType.type;
                // Picking the type already shown does nothing: no deselect command is sent, and
                // the Replace call, which would notify the component's listeners, is skipped.
                if(newWeaponType != currentWeaponType){
                    // The current type is read again on each pass, so with several actions in one
                    // batch each one compares against the type set by the one before it.
                    commandContext.CreateEntity().AddDeselectSelectedLayerCommand(SelectedLayerType.Weapons);
                    uiContext.weaponDetailsWindowEntity.ReplaceWeaponDetailsShowForType(entity.weaponDetailsChangeShowingWeaponTypeAction.weaponType);
                }
            }
        }
    }
}
