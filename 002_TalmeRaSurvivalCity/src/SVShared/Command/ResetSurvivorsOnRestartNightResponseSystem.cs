/*
 * Recreates survivors and their assignments after a night restart, while a Night exists. It
 * replaces the core survivor max count and index from the response and creates a survivor through
 * the factory for every survivor config entry. It then marks survivors listed by missions with
 * OnMission, and finally gives buildings and constructions their assigned survivor. The creation
 * pass comes first because both later passes look survivors up by id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class ResetSurvivorsOnRestartNightResponseSystem : ReactiveSystem<CommandEntity> {

        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ISurvivorFactory survivorFactory;
        readonly IMoveSpeedStatService moveSpeedStatService;
        readonly IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
        readonly IBuildSpeedStatService buildSpeedStatService;
        readonly ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider;

        public ResetSurvivorsOnRestartNightResponseSystem(
                CommandContext commandContext,
                CoreContext coreContext,
                MetaContext metaContext,
                ISurvivorFactory survivorFactory,
                IMoveSpeedStatService moveSpeedStatService,
                IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
                IBuildSpeedStatService buildSpeedStatService,
                ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider)
            : base(commandContext) {

            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.survivorFactory = survivorFactory;
            this.moveSpeedStatService = moveSpeedStatService;
            this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
            this.buildSpeedStatService = buildSpeedStatService;
            this.survivorStatEffectsServicesProvider = survivorStatEffectsServicesProvider;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.RestartNightResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasRestartNightResponseCommand && coreContext.hasNight;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var commandEntity in entities) {
                SurvivorsConfig survivorsConfig = commandEntity.restartNightResponseCommand.value.survivor;

                // Replace writes both unique values whether or not they were already present, so
                // both counters take the response values.
                coreContext.ReplaceSurvivorMaxCount(survivorsConfig.survivorMaxCount);
                coreContext.ReplaceSurvivorIndex(survivorsConfig.index);

                foreach(var survivorEntry in survivorsConfig.survivors) {
                    // Each entry's key is the survivor id and its value is the survivor config;
                    // the three stat services and the effects provider are passed through to the
                    // factory.
                    survivorFactory.Create(
                        coreContext, metaContext,
                        moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService,
                        survivorEntry.Key, survivorEntry.Value,
                        survivorStatEffectsServicesProvider);
                }

                Dictionary<MissionId, MissionConfig> missions = commandEntity.restartNightResponseCommand.value.mission.missions;

                foreach(var missionConfigEntry in missions) {
                    // A null list means no survivor is assigned to that mission, and the mission
                    // is skipped.
                    if(missionConfigEntry.Value.assignedSurvivorIds != null) {
                        foreach(SurvivorId survivorId in missionConfigEntry.Value.assignedSurvivorIds) {
                            CoreEntity survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);

                            // Survivors that are missing or already carry OnMission are left
                            // alone, so a survivor listed by two missions keeps whichever mission
                            // is enumerated first.
                            if(survivorEntity != null && !survivorEntity.hasOnMission) {
                                survivorEntity.AddOnMission(missionConfigEntry.Key);
                            }
                        }
                    }
                }

                BuildingsConfig buildingsConfig = commandEntity.restartNightResponseCommand.value.building;

                foreach(var buildingConfigEntry in buildingsConfig.buildings) {
                    // Only buildings with a non-empty assigned id are considered. This system runs
                    // after the building rebuild systems in RestartNightResponseFeature, so
                    // buildings created there can be found.
                    if(buildingConfigEntry.Value.assignedSurvivorId != SurvivorId.Empty) {
                        CoreEntity survivorEntity = coreContext.GetEntityWithSurvivor(buildingConfigEntry.Value.assignedSurvivorId);
                        CoreEntity buildingEntity = coreContext.GetEntityWithBuilding(buildingConfigEntry.Key);

                        // The assignment is added only when both entities exist and the building
                        // has none yet; this also avoids Entitas throwing on adding a component
                        // that is already present.
                        if(buildingEntity != null && survivorEntity != null && !buildingEntity.hasAssignedSurvivor) {
                            buildingEntity.AddAssignedSurvivor(buildingConfigEntry.Value.assignedSurvivorId);
                        }

                        // The same id is also looked up as a construction, so a site still being
                        // built receives the assignment under the same rules.
                        CoreEntity constructionEntity = coreContext.GetEntityWithConstruction(buildingConfigEntry.Key);

                        if(constructionEntity != null && survivorEntity != null && !constructionEntity.hasAssignedSurvivor) {
                            constructionEntity.AddAssignedSurvivor(buildingConfigEntry.Value.assignedSurvivorId);
                        }
                    }
                }
            }
        }
    }
}
