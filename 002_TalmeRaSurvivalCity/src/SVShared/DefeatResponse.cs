/*
 * Server response with no fields, so its type alone is the reply.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class DefeatResponse : IServerResponse
    {
    }
}
