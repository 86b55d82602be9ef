/*
 * Creates a mission from its config using both the core and meta contexts.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IMissionFactory
    {
        void CreateMission(CoreContext coreContext, MetaContext metaContext, MissionConfig missionConfig);
    }
}
