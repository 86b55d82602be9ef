/*
 * Flags the open build-menu UI entity for destruction when an active close-menu action arrives. It
 * does nothing if no menu is open.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CloseBuildMenuActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        
        public CloseBuildMenuActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseBuildMenuAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Execute reads buildMenuUIEntity, so an open build menu is a precondition here.
            return entity.isActive && entity.isCloseBuildMenuAction && uiContext.isBuildMenuUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Each entity in the batch sets the same flag, so one close action or several give the
            // same result.
            foreach (var entity in entities)
            {
                uiContext.buildMenuUIEntity.isDestroy = true;
            }
        }
    }
}
