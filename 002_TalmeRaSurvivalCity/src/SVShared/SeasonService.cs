/*
 * Sets and clears the current season on the core context, copying the harvesting flag from the
 * season's balance values.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SeasonService : ISeasonService
    {
        public SeasonService() { }

        public void ChangeSeason(CoreContext coreContext, MetaContext metaContext, TemplateId templateId)
        {
            // Replaced first so that seasonEntity exists for the next line.
            coreContext.ReplaceSeason(templateId);

            var coreSeasonEntity = coreContext.seasonEntity;
            var seasonBalanceValues = metaContext.GetEntityWithSeasonBalanceValues(templateId).seasonBalanceValues.values;

            coreSeasonEntity.isHarvestingPossible = seasonBalanceValues.harvesting;
        }

        public void RemoveSeason(CoreContext coreContext)
        {
            // Does nothing when no season is set.
            if (coreContext.hasSeason)
            {
                coreContext.RemoveSeason();
            }
        }
    }
}
