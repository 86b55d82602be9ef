using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Acts on a successful disconnect only while the account is marked connected, so a duplicate
    /// success does nothing.
    /// </summary>
    public class FacebookDisconnectAccountSuccessActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;

        public FacebookDisconnectAccountSuccessActionSystem(
            ActionContext actionContext, 
            UIContext uIContext)
            : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.FacebookDisconnectAccountSuccessAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isFacebookDisconnectAccountSuccessAction && uIContext.isFacebookConnected;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uIContext.isFacebookConnected = false;
            // Marks the app for reload after clearing the connection flag.
            uIContext.SetReloadApp(false, true);
        }
    }
}
