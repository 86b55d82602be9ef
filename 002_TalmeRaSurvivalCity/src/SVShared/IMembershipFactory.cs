/*
 * Creates a membership meta entity from a template id and its config.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IMembershipFactory
    {
        MetaEntity Create(MetaContext metaContext, TemplateId templateId, MembershipConfig membershipConfig);
    }
}
