using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Reacts to a confirmed ruin destruction: the ruin comes from the singleton destroy-ruin info on
    /// the UI context, which is destroyed afterwards.
    /// </summary>
    public class CreateDestroyRuinCommandOnConfirmDestroyRuinActionSystem : ReactiveSystem<ActionEntity>
    {
        private CommandContext commandContext;
        private UIContext uiContext;
        private CoreContext coreContext;

        public CreateDestroyRuinCommandOnConfirmDestroyRuinActionSystem(ActionContext actionContext, CommandContext commandContext, UIContext uiContext, CoreContext coreContext)
            : base(actionContext)
        {
            this.commandContext = commandContext;
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ConfirmDestroyRuinAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isConfirmDestroyRuinAction && entity.isActive && uiContext.hasDestroyRuinInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // The current game time goes into the command so it records when the ruin was
            // destroyed.
            commandContext.CreateEntity().AddDestroyRuinCommand(uiContext.destroyRuinInfo.buildingId, coreContext.gameTime.value);
            uiContext.destroyRuinInfoEntity.isDestroy = true;
        }
    }
}
