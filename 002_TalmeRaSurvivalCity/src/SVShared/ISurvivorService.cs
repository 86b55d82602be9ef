/*
 * Looks up the template id of a survivor from its SurvivorId.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorService
    {        
        TemplateId GetTemplateForId(CoreContext coreContext, SurvivorId survivorId);
    }
}
