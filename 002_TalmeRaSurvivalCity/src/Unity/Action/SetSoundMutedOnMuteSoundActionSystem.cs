/*
 * Sets the sound-muted flag on the UI context whenever an active mute-sound action arrives,
 * turning a queued request into shared audio state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SetSoundMutedOnMuteSoundActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public SetSoundMutedOnMuteSoundActionSystem(ActionContext actionContext, UIContext uiContext) : base(
            actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.MuteSoundAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isMuteSoundAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Each entity in the batch writes the same true value, so duplicate actions have no
            // extra effect.
            foreach (var entity in entities)
            {
                uiContext.isSoundMuted = true;
            }
        }
    }
}
