/*
 * Builds the core-context survivor templates for a loading player and sets each one's locked or
 * unlocked flags from the saved config. Execute first creates a template for every meta entity
 * that carries survivor balance values, passing false for the unlocked argument. It then walks the
 * player's available-survivor map, creating any template that is still missing and otherwise
 * rewriting the two lock flags. In the load feature it runs after the survivor-available-config
 * systems.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadPlayerAvailableSurvivorSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ISurvivorFactory survivorFactory;

        public LoadPlayerAvailableSurvivorSystem(CommandContext commandContext, CoreContext coreContext,
            MetaContext metaContext, ISurvivorFactory survivorFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.survivorFactory = survivorFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadPlayerCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
           return entity.hasLoadPlayerCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var playerId = entity.loadPlayerCommand.playerId;
                var metaEntity = metaContext.GetEntityWithPlayer(playerId);
                var playerConfig = metaEntity.playerConfig;

                // This reads every balance-value entity in the meta context, so the set of
                // templates created here does not depend on the player's map.
                var metaEntities = metaContext.GetEntities(MetaMatcher.SurvivorBalanceValues);

                foreach (var meta in metaEntities)
                {
                    survivorFactory.CreateTemplate(coreContext, metaContext, meta.survivorBalanceValues.survivorTemplateId, false);

                }

                // Keys are survivor template ids. A template that the balance loop did not create
                // is created here with its stored unlocked state.
                foreach (var availableSurvivor in playerConfig.value.survivorsAvailable.survivors)
                {
                    var survivorTemplateEntity = coreContext.GetEntityWithSurvivorTemplate(availableSurvivor.Key);
                    if (survivorTemplateEntity == null)
                    {
                        survivorFactory.CreateTemplate(coreContext, metaContext, availableSurvivor.Key, availableSurvivor.Value.unlocked);
                    }
                    else
                    {
                        // The two flags are always written as a pair so that exactly one holds.
                        // For example, an entry { 3: unlocked = true } on an existing template
                        // leaves isSurvivorLocked false and isSurvivorUnlocked true.
                        if (availableSurvivor.Value.unlocked)
                        {
                            survivorTemplateEntity.isSurvivorLocked = false;
                            survivorTemplateEntity.isSurvivorUnlocked = true;
                        }
                        else
                        {
                            survivorTemplateEntity.isSurvivorUnlocked = false;
                            survivorTemplateEntity.isSurvivorLocked = true;
                        }
                    }
                }
            }
        }
    }
}
