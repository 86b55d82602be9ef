/*
 * Opens the build menu by setting the unique BuildMenuUI flag in the UI context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class OpenBuildMenuActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public OpenBuildMenuActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenBuildMenuAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // An already open menu blocks the action, so the open request is ignored while the
            // menu exists.
            return entity.isActive && entity.isOpenBuildMenuAction 
                && (!uiContext.isBuildMenuUI);
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
				// Setting the flag creates the single BuildMenuUI entity. Repeated sets within one
				// batch still leave just that one entity.
				uiContext.isBuildMenuUI = true;
                
            }
        }
    }
}
