/*
 * Chooses which survivor is dropped when an added survivor exceeds the limit, and lets that choice
 * be moved. FlagSurvivorToBeRemovedSystem marks one survivor FlaggedToBeRemoved per
 * SurvivorLimitExceededCommand. SwapSurvivorToBeRemovedSystem moves the flag from one survivor
 * entity to another. Neither system destroys anything; the flag is acted on when a
 * RemoveSurvivorCommand reaches AddDestroySurvivorCommandOnRemoveSurvivorCommandSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class SurvivorLimitFeature : Feature
    {
        public SurvivorLimitFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new FlagSurvivorToBeRemovedSystem(commandContext, coreContext));
            Add(new SwapSurvivorToBeRemovedSystem(commandContext, coreContext));
        }
    }

    public class FlagSurvivorToBeRemovedSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public FlagSurvivorToBeRemovedSystem(CommandContext commandContext, CoreContext coreContext) : base(
            commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SurvivorLimitExceededCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // In a stranger village the command is ignored and no survivor is flagged.
            return entity.hasSurvivorLimitExceededCommand && !coreContext.isStrangerVillage;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Looked up by the SurvivorId that AddSurvivorSystem sent with the command.
                CoreEntity recentlyAddedSurvivorEntity =
                    coreContext.GetEntityWithSurvivor(entity.survivorLimitExceededCommand.recentlyAddedSurvivorId);

                // A survivor added while on a mission is kept if possible, and another survivor
                // that is neither on a mission nor marked Destroy is flagged instead.
                if (recentlyAddedSurvivorEntity.hasOnMission)
                {
                    // The group can hold the new survivor only if it is off mission, which this
                    // branch has excluded; the array's order is not set here, so no rule in this
                    // code picks which eligible survivor comes first.
                    CoreEntity[] survivorEntities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor)
                        .NoneOf(CoreMatcher.Destroy, CoreMatcher.OnMission)).GetEntities();

                    if (survivorEntities.Length > 0)
                    {
                        survivorEntities[0].isFlaggedToBeRemoved = true;
                    }
                    else
                    {
                        // No other candidate exists, so the newly added survivor is flagged after
                        // all.
                        recentlyAddedSurvivorEntity.isFlaggedToBeRemoved = true;
                    }
                }
                else
                {
                    recentlyAddedSurvivorEntity.isFlaggedToBeRemoved = true;
                }
            }
        }
    }

    public class SwapSurvivorToBeRemovedSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public SwapSurvivorToBeRemovedSystem(CommandContext commandContext, CoreContext coreContext) : base(
            commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SwapSurvivorToBeRemovedCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSwapSurvivorToBeRemovedCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                CoreEntity fromSurvivorEntity =
                    coreContext.GetEntityWithId(entity.swapSurvivorToBeRemovedCommand.fromSurvivorEntityId);

                CoreEntity toSurvivorEntity =
                    coreContext.GetEntityWithId(entity.swapSurvivorToBeRemovedCommand.toSurvivorEntityId);

                // Both ids must resolve to entities with a Survivor component; otherwise neither
                // flag changes.
                if (!IsValidSurvivor(fromSurvivorEntity) || !IsValidSurvivor(toSurvivorEntity))
                {
                    continue;
                }

                // The from entity loses the flag whether or not it had one, and the to entity
                // gains it. Swapping from flagged A to B leaves only B flagged.
                fromSurvivorEntity.isFlaggedToBeRemoved = false;
                toSurvivorEntity.isFlaggedToBeRemoved = true;
            }
        }

        private bool IsValidSurvivor(CoreEntity entity)
        {
            return entity != null && entity.hasSurvivor;
        }
    }
}
