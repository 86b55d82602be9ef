/*
 * On a load-player command, copies the player's known units from the meta context into the core
 * context, one new entity per unit. Each new entity gets a Dependency on the core player entity's
 * id, which ties it to that player. This system shares the load-player trigger with
 * LoadPendingPlayerLevelRewardSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadKnownUnitsToPlayerSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        public LoadKnownUnitsToPlayerSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext)
            : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.loadPlayerCommand;

                MetaEntity metaEntity = metaContext.GetEntityWithPlayer(command.playerId);

                TalmeRa.SurvivalCity.SVShared.Meta.PlayerConfigComponent playerData = metaEntity.playerConfig;

                // An empty knownUnits list creates nothing. Each new entity reads
                // coreContext.playerEntity, so the meta player and the core player entity must
                // both exist whenever the list has units.
                foreach (var knownUnit in playerData.value.knownUnits)
                {
                    var unlocked = coreContext.CreateEntity();
                    unlocked.AddKnownUnitToPlayer(knownUnit);
                    unlocked.AddDependency(coreContext.playerEntity.id.value);
                }
            }
        }
    }
}
