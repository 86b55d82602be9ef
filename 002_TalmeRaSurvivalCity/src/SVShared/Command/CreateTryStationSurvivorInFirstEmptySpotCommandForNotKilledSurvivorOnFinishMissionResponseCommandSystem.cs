/*
 * Requests re-stationing for each survivor that comes back alive from a finished mission by
 * creating one TryStationSurvivorAfterMissionCommand per survivor, holding the survivor's core
 * entity id. It depends on its place in the finish-mission feature. Killed survivors are flagged
 * by an earlier system, and the OnMission components it looks up are removed by a later one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class
        CreateTryStationSurvivorInFirstEmptySpotCommandForNotKilledSurvivorOnFinishMissionResponseCommandSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;

        public CreateTryStationSurvivorInFirstEmptySpotCommandForNotKilledSurvivorOnFinishMissionResponseCommandSystem(CommandContext
            commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.commandContext = commandContext;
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
                var coreEntities = coreContext.GetEntitiesWithOnMission(entity.finishMissionResponseCommand.value.missionId);
                foreach (var coreEntity in coreEntities)
                {
                    // For a mission with three survivors, one of them flagged killed, this skips
                    // one survivor and creates two commands.
                    if (coreEntity.isKilledOnMission)
                    {
                        continue;
                    }

                    commandContext.CreateEntity().AddTryStationSurvivorAfterMissionCommand(coreEntity.id.value);
                }
            }
        }
    }
}
