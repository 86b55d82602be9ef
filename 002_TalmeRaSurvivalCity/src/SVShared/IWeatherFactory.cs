/*
 * Creates a weather entity from a weather template id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IWeatherFactory
    {
        CoreEntity Create(TemplateId weatherTemplateId, CoreContext coreContext, MetaContext metaContext);
    }
}
