/*
 * Copies the success outcome of each finish-mission response onto the core entity of that mission,
 * which is found through the mission index.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FlagSuccessfulMissionAsSuccessfulOnFinishMissionResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public FlagSuccessfulMissionAsSuccessfulOnFinishMissionResponseCommandSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishMissionResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishMissionResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var coreEntity = coreContext.GetEntityWithMission(entity.finishMissionResponseCommand.value.missionId);
                // The flag is assigned, not only set when true, so an unsuccessful response clears
                // isMissionSuccessful if it was set before. Unlike the reward system that follows,
                // this system is not filtered by success.
                coreEntity.isMissionSuccessful = entity.finishMissionResponseCommand.value.successful;
            }
        }
    }
}
