/*
 * Marks the survivors reported killed in a finish-mission response by setting isKilledOnMission on
 * their core entities. The re-stationing system that runs next in the same feature checks this
 * flag to skip dead survivors.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagKilledSurvivorWithKilledOnMissionOnFinishMissionResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public FlagKilledSurvivorWithKilledOnMissionOnFinishMissionResponseSystem(CommandContext commandContext, CoreContext coreContext) : base(
            commandContext
        )
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishMissionResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Responses with an empty killed list are filtered out, since they would mark nothing.
            return entity.hasFinishMissionResponseCommand && entity.finishMissionResponseCommand.value.survivorKilled.Length > 0;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var survivorId in entity.finishMissionResponseCommand.value.survivorKilled)
                {
                    // Each killed id is resolved through the survivor index, and the code expects
                    // an entity to exist for every reported id.
                    var coreEntity = coreContext.GetEntityWithSurvivor(survivorId);
                    coreEntity.isKilledOnMission = true;
                }
            }
        }
    }
}
