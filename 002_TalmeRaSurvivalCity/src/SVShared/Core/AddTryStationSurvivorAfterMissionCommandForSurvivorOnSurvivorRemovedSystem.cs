/*
 * Reacts to a survivor component being removed by queuing one try-station-after-mission command
 * for each survivor that is available for the night and is not stationed in a spot, on a mission
 * or killed on a mission. The query covers the whole core context, so the commands are not limited
 * to the entity that lost the component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddTryStationSurvivorAfterMissionCommandForSurvivorOnSurvivorRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private CommandContext commandContext;

        public AddTryStationSurvivorAfterMissionCommandForSurvivorOnSurvivorRemovedSystem(CoreContext coreContext, CommandContext commandContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Survivor.Removed());
        }

        // Survivor was removed
        protected override bool Filter(CoreEntity entity)
        {
            // Another system executes before this one and sometimes adds the survivor component back directly
            // This prevents a race condition for the world service (via a UtilityEntity Command)
            return !entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The survivors found here do not depend on which entity triggered the execution.
            IGroup<CoreEntity> group = this.coreContext.GetGroup(CoreMatcher
                .AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight).NoneOf(CoreMatcher.StationedInSurvivorSpot,
                    CoreMatcher.KilledOnMission, CoreMatcher.OnMission));
            CoreEntity[] survivors = group.GetEntities();
            for (int i = 0; i < survivors.Length; i++)
            {
                // Each command is a new entity in the command context and carries only the
                // survivor's id value.
                this.commandContext.CreateEntity()
                    .AddTryStationSurvivorAfterMissionCommand(survivors[i].id.value);
            }
        }
    }
}
