/*
 * Adds a new meta entity holding a membership built from a template id and its config. Each call
 * creates another entity.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class MembershipFactory : IMembershipFactory
    {
        public MetaEntity Create(MetaContext metaContext, TemplateId templateId,
            MembershipConfig membershipConfig)
        {
            var membersipEntity = metaContext.CreateEntity();
            membersipEntity.AddMembership(templateId, membershipConfig);
            return membersipEntity;
        }
    }
}
