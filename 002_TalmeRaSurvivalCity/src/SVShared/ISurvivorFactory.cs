/*
 * Builds survivor entities. Create takes a SurvivorId and SurvivorConfig plus the stat services it
 * is handed, while CreateTemplate makes a template entity flagged as unlocked or not.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorFactory
    {
        /// <summary>
        /// The move speed, build speed and build resource efficiency services are passed
        /// separately, although the provider also exposes them.
        /// </summary>
        CoreEntity Create(CoreContext coreContext, MetaContext metaContext, IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService, IBuildSpeedStatService buildSpeedStatService, SurvivorId survivorId, SurvivorConfig survivor, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider);

        CoreEntity CreateTemplate(CoreContext coreContext, MetaContext metaContext, TemplateId templateId, bool unlocked);
    }
}
