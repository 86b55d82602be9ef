/*
 * Groups the survivor details systems. The weapon bar feature runs first, then the system that
 * turns equip actions into move-weapon commands.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SurvivorDetailsActionFeature : global::Feature {
        public SurvivorDetailsActionFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext) {
            Add(new SurvivorDetailsWeaponBarActionFeature(actionContext, uiContext, coreContext, commandContext, metaContext));
            Add(new CreateMoveWeaponCommandOnSurvivorDetailsEquipWeaponToSurvivorActionSystem(actionContext, commandContext, coreContext));
        }
    }
}
