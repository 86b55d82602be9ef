/*
 * Sends a log event with no parameters beyond the ones its base class adds.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
  public class JoinMapMessage : TypeNamedLogEventMessage
  {
    public JoinMapMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
    }
  }
}
