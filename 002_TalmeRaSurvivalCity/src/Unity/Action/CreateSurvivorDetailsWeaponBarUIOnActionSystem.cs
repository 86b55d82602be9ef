/*
 * Opens the survivor details weapon bar. When an active open action arrives while the details
 * window is up and no bar exists, it raises the bar's unique flag and records the window entity's
 * id as the bar's dependency.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class CreateSurvivorDetailsWeaponBarUIOnActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public CreateSurvivorDetailsWeaponBarUIOnActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenSurvivorDetailsWeaponBarAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isOpenSurvivorDetailsWeaponBarAction && !uiContext.isSurvivorDetailsWeaponBar && uiContext.isSurvivorsDetailsWindow;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // Raising the flag creates the bar entity that the next line reaches through
                // survivorDetailsWeaponBarEntity.
                uiContext.isSurvivorDetailsWeaponBar = true;
                uiContext.survivorDetailsWeaponBarEntity.AddDependency(uiContext.survivorsDetailsWindowEntity.id.value);
            }
        }
    }
}
