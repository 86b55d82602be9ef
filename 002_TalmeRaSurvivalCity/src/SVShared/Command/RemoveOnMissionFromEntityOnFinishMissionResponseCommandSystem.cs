/*
 * Clears the OnMission component from every core entity that was on the finished mission. It runs
 * after the re-stationing system, which still needs those components to find the mission's
 * survivors.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RemoveOnMissionFromEntityOnFinishMissionResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext context;

        public RemoveOnMissionFromEntityOnFinishMissionResponseCommandSystem(
            CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            context = coreContext;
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
                // ToArray copies the indexed entities first. Removing OnMission takes each entity
                // out of the set being looked up, which would break enumeration if the loop ran
                // over that set directly.
                var coreEntities = context.GetEntitiesWithOnMission(entity.finishMissionResponseCommand.value.missionId).ToArray();
                foreach (var coreEntity in coreEntities)
                {
                    coreEntity.RemoveOnMission();
                }
            }
        }
    }
}
