/*
 * Opens the daily login reward window by setting its unique flag on the UI context when an active
 * open action arrives.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Opens the daily login window by setting the unique flag on the UI context.
    /// </summary>
    public class OpenDailyLoginWindowActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public OpenDailyLoginWindowActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenDailyLoginWindowAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Requests are dropped while the flag is already set, so an open window is left as it
            // is.
            return entity.isActive && entity.isOpenDailyLoginWindowAction && !uiContext.isDailyLoginRewardWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Several collected requests all set the same unique flag, so only one window results.
            uiContext.isDailyLoginRewardWindow = true;
        }
    }
}
