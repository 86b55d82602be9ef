/*
 * Orders levelling up. The level-up system runs first, so the config update that follows in the
 * same pass reads the new level and the reset experience, such as level 4 with 0 experience after
 * a rise from 3.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LevelUpSurvivorFeature : Feature
    {
        public LevelUpSurvivorFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService,
            ISurvivorAvailableConfigFactory survivorAvailableConfigFactory)
        {
            Add(new LevelUpSurvivorCommandSystem(commandContext, coreContext, currenciesAndResourcesService));
            Add(new UpdateSurvivorAvailableConfigOnLevelUpSurvivorCommand(commandContext, coreContext, metaContext,
                survivorAvailableConfigFactory));
        }
    }
}
