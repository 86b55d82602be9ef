/*
 * Sets the music-muted flag on the UI context whenever an active mute-music action arrives,
 * turning a queued request into shared audio state.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SetMusicMutedOnMuteMusicActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        

        public SetMusicMutedOnMuteMusicActionSystem(ActionContext actionContext, UIContext uiContext) : base(
            actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.MuteMusicAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isMuteMusicAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Each entity in the batch writes the same true value, so duplicate actions have no
            // extra effect.
            foreach (var entity in entities)
            {
                uiContext.isMusicMuted = true;
            }
        }
    }
}
