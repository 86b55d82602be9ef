/*
 * Each of the three reactive systems handles one kind of paused work. It finds the target core
 * entity by the command's id, rewrites the work's end time as the continue time plus the remaining
 * time stored on that entity, and assigns the command's survivor. The three systems share no
 * state, and each reacts only to its own command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of assigning a new survivor to a paused construction, upgrade or gathering: the
    /// survivor is assigned to the building and the work's end moves to the continue time plus the
    /// time it had left; the core systems then flag the survivor and unpause the work.
    /// </summary>
    public class AssignNewSurvivorFeature : Feature
    {
        public AssignNewSurvivorFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new AssignNewSurvivorToConstructionSystem(commandContext, coreContext));
            Add(new AssignNewSurvivorToUpgradeSystem(commandContext, coreContext));
            Add(new AssignNewSurvivorToGatherResourceSystem(commandContext, coreContext));
        }
    }

    /// <summary>
    /// Resumes a paused construction with the new survivor.
    /// </summary>
    public class AssignNewSurvivorToConstructionSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public AssignNewSurvivorToConstructionSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AssignNewSurvivorToConstructionCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAssignNewSurvivorToConstructionCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.assignNewSurvivorToConstructionCommand;
                // The construction must still exist; GetEntityWithConstruction returns null for an
                // unknown id, and the access below then fails.
                var constructionEntity = coreContext.GetEntityWithConstruction(command.constructionId);
                var construction = constructionEntity.construction;
                // Only the end time changes, while id, template, class and start are copied as
                // they were. For example, with remainingConstructionTime 40 and the construction
                // continued at game time 1000, the end becomes 1040.
                constructionEntity.ReplaceConstruction(construction.buildingId, construction.buildingTemplateId, construction.buildingClass,
                    construction.buildStartTime, command.continueConstructionGameTime + constructionEntity.remainingConstructionTime.value);
                // Replace adds the component or overwrites a survivor already on the entity, so a
                // reassignment does not fail.
                constructionEntity.ReplaceAssignedSurvivor(command.survivorId);
            }
        }
    }

    /// <summary>
    /// Resumes a paused upgrade with the new survivor.
    /// </summary>
    public class AssignNewSurvivorToUpgradeSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public AssignNewSurvivorToUpgradeSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AssignNewSurvivorToUpgradeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAssignNewSurvivorToUpgradeCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.assignNewSurvivorToUpgradeCommand;
                // The upgrade is keyed by building: upgradeId names a Building entity that must
                // carry the Upgrade and RemainingUpgradeTime components.
                var buildingEntity = coreContext.GetEntityWithBuilding(command.upgradeId);
                // The start and upgrade resource are kept. The end is the continue time plus the
                // remaining time, for example 500 + 120 = 620.
                buildingEntity.ReplaceUpgrade(buildingEntity.upgrade.startUpgrade,
                    command.continueUpgradeGameTime + buildingEntity.remainingUpgradeTime.value, buildingEntity.upgrade.upgradeResource);
                buildingEntity.ReplaceAssignedSurvivor(command.survivorId);
            }
        }
    }

    /// <summary>
    /// Resumes a paused gathering with the new survivor.
    /// </summary>
    public class AssignNewSurvivorToGatherResourceSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public AssignNewSurvivorToGatherResourceSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.AssignNewSurvivorToGatherResourceCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasAssignNewSurvivorToGatherResourceCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.assignNewSurvivorToGatherResourceCommand;
                // As for upgrades, the gathering lives on the building entity that
                // gatherResourceId names, which must carry BeingGathered and
                // RemainingGatherResourceTime.
                var buildingEntity = coreContext.GetEntityWithBuilding(command.gatherResourceId);
                var beingGathered = buildingEntity.beingGathered;
                // The start time and gather income stay as they were; only the end moves to the
                // continue time plus the remaining time. RemainingGatherResourceTime itself is
                // left on the entity.
                buildingEntity.ReplaceBeingGathered(beingGathered.startTime,
                    command.continueGatherResourceGameTime + buildingEntity.remainingGatherResourceTime.value, beingGathered.gatherIncome);
                buildingEntity.ReplaceAssignedSurvivor(command.survivorId);
            }
        }
    }
}
