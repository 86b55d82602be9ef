/*
 * When the skip-time action is removed, this issues one command to unfreeze game time, unless the
 * action was added again before the system ran.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class UnfreezeTimeOnSkipTimeActionRemoved : ReactiveSystem<UIEntity>
    {

        UIContext context;
        CommandContext commandContext;

        public UnfreezeTimeOnSkipTimeActionRemoved(UIContext uiContext, CommandContext commandContext)
        : base(uiContext)
        {
            context = uiContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeAction.Removed());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The filter checks the context, so a removal followed by a new action in the same
            // frame does not unfreeze the game time.
            return !context.hasSkipTimeAction;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Exactly one unfreeze command entity is created per run, however many removals were
            // collected.
            commandContext.CreateEntity().isUnfreezeGameTimeCommand = true;
        }
    }
}
