/*
 * Reports a mission start to tracking whenever a start-mission command is added. It resolves the
 * mission's template, maps up to two assigned survivors to their templates and attaches an economy
 * snapshot. The handler is subscribed in Initialize, removed in TearDown, and runs as soon as the
 * command component is added.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordStartMissionSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> startMissionGroup;
        private readonly CoreContext coreContext;
        private readonly ITracking tracking;
        private readonly ISurvivorService survivorService;
        private readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;
        
        public RecordStartMissionSystem(
            CommandContext commandContext,
            CoreContext coreContext,
            ITracking tracking,
            ISurvivorService survivorService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService)
        {
            startMissionGroup = commandContext.GetGroup(CommandMatcher.StartMissionCommand);
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.survivorService = survivorService;
            this.playerEconomyService = playerEconomyService;
        }

        public void Initialize()
        {
            startMissionGroup.OnEntityAdded += StartMissionGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            startMissionGroup.OnEntityAdded -= StartMissionGroup_OnEntityAdded;
        }

        private void StartMissionGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // The triggering component is the start-mission command, since the group matches only
            // that component.
            var commandComponent = component as StartMissionCommandComponent;
            var missionEntity = coreContext.GetEntityWithMission(commandComponent.missionId);
            var templateId = missionEntity.mission.missionTemplateId;

            // Only survivors with both a set id and a known template are kept, so the array has
            // zero to two entries. With the first slot filled and the second Empty, it holds one
            // template.
            var list = new List<TemplateId>();
            AddSurvivorTemplateIfIdExist(list, commandComponent.firstAssignedSurvivor);
            AddSurvivorTemplateIfIdExist(list, commandComponent.secondAssignedSurvivor);
            
            tracking.RecordStartMission(templateId, list.ToArray(), playerEconomyService.CreateSnapshot(coreContext));
        }

        /// <summary>
        /// Adds nothing for an Empty survivor id, or when the service returns an Empty template, so
        /// unassigned slots never appear as entries.
        /// </summary>
        private void AddSurvivorTemplateIfIdExist(List<TemplateId> list, SurvivorId survivorId)
        {
            if (survivorId != SurvivorId.Empty)
            {
                var templateId = survivorService.GetTemplateForId(coreContext, survivorId); 
                if (templateId != TemplateId.Empty)
                {
                    list.Add(templateId);
                }
            }
        }
    }
}
