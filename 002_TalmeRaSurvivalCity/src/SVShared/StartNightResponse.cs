/*
 * Server response with night info, whose only field is a string id, and zombie modifiers.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class StartNightResponse : IServerResponse
    {
        public NightInfo nightInfo;
        public UnitModificators[] zombieModificators;
    }

    public class NightInfo
    {
        public string id;
    }
}
