/*
 * Clears the stored defeat result from the player's config whenever a night restart begins or the
 * game ends. The config is found on the meta entity indexed under the core player's id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveDefeatResultOnRestartingNightOrGameOverSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;

        public RemoveDefeatResultOnRestartingNightOrGameOverSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AnyOf(
                CoreMatcher.RestartingNight,
                CoreMatcher.GameOver
            ));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isRestartingNight || entity.isGameOver;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Requires the unique player in the core context and a matching meta entity; if
                // either is missing, this lookup chain fails with a null reference.
                var playerConfig = metaContext.GetEntityWithPlayer(coreContext.player.playerId);
                // The config is changed in place, so no replace event is raised for it.
                playerConfig.playerConfig.value.defeatResult = null;
            }
        }
    }
}
