/*
 * Builds requirement data onto a meta entity, either from a whole Requirements set or from one
 * Requirement.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IRequirementsFactory
    {
        void CreateRequirementsForTarget(MetaContext context, MetaEntity target, Requirements requirements);
        void CreateRequirementForTarget(MetaContext context, MetaEntity target, Requirement requirement);
    }
}
