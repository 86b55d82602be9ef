/*
 * Ends a gathering job: it frees the survivor working the building, pays out the income stored
 * when the job started, and marks the building dead. GatherResourcesFeature adds two experience
 * systems before this one on the same finish command. The survivor experience system still needs
 * the SurvivorIsGathering link that this system removes.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FinishGatherResourceSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private ICurrenciesAndResourcesService changeCurrencyAndResourceService;

        public FinishGatherResourceSystem(CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService changeCurrencyAndResourceService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.changeCurrencyAndResourceService = changeCurrencyAndResourceService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FinishGatherResourceCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasFinishGatherResourceCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                var command = commandEntity.finishGatherResourceCommand;
                // The command's entityId is the building's Id. The gathering survivor is then
                // found through the SurvivorIsGathering index, keyed by that same id.
                var builindingEntity = coreContext.GetEntityWithId(command.entityId);

                var survivorEntity = coreContext.GetEntityWithSurvivorIsGathering(builindingEntity.id.value);

                survivorEntity.ReplaceSurvivorStatus(SurvivorStatusType.Available);
                survivorEntity.RemoveSurvivorIsGathering();

                // gatherIncome is the value that StartGatherResourceSystem stored in BeingGathered
                // from the building's balance values.
                changeCurrencyAndResourceService.Add(builindingEntity.beingGathered.gatherIncome);

                builindingEntity.isDead = true;
            }
        }
    }
}
