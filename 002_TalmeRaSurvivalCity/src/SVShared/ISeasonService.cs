/*
 * Switches the season to a template, or removes the season from the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISeasonService
    {
        void ChangeSeason(CoreContext coreContext, MetaContext metaContext, TemplateId templateId);
        void RemoveSeason(CoreContext coreContext);
    }
}
