using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Closes the daily login window by flagging its unique UI entity for destruction, which takes
    /// its reward items with it.
    /// </summary>
    public class CloseDailyLoginWindowActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CloseDailyLoginWindowActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseDailyLoginWindowAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Filtering on the window flag keeps the Execute access to the window entity valid.
            return entity.isActive && entity.isCloseDailyLoginWindowAction && uiContext.isDailyLoginRewardWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.dailyLoginRewardWindowEntity.isDestroy = true;
        }
    }
}
