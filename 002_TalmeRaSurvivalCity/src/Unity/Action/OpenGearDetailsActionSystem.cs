/*
 * Opens the gear details screen when an active open action arrives, by setting the unique
 * gear-details UI flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class OpenGearDetailsActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public OpenGearDetailsActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenGearDetailsAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // An open action while the screen is already shown is filtered out, so Execute runs
            // only when the screen goes from closed to open.
            return entity.isActive && entity.isOpenGearDetailsAction && !uiContext.isGearDetailsUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Acts once per batch, however many open actions arrived.
            uiContext.isGearDetailsUI = true;
        }
    }
}
