/*
 * Finds a survivor's template id through its ActiveSurvivor link to a player-template entity,
 * returning TemplateId.Empty when the survivor entity, its ActiveSurvivor component, the linked
 * entity or that entity's SurvivorTemplate component is missing.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorService : ISurvivorService
    {
        public SurvivorService() : base()
        {
        }

        public TemplateId GetTemplateForId(CoreContext coreContext, SurvivorId survivorId)
        {
            var templateId = TemplateId.Empty;
            var survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);

            if(survivorEntity != null && survivorEntity.hasActiveSurvivor)
            {
                var survivorEntityTemplate = coreContext.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);

                if(survivorEntityTemplate != null && survivorEntityTemplate.hasSurvivorTemplate)
                {
                    templateId = survivorEntityTemplate.survivorTemplate.templateId;
                }
            }

            return templateId;
        }
    }
}
