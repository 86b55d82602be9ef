/*
 * Log-event message for upgrading a consumable class.
 */
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class UpgradeConsumableMessage : TypeNamedLogEventMessage
	{
	    private readonly SVShared.ConsumableClass consumableClass;

		public UpgradeConsumableMessage(IClient client, SVShared.ConsumableClass consumableClass, params SVShared.IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
	    {
	        this.consumableClass = consumableClass;
	    }

	    protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
	    {
	        base.AddEventParams(request);

            // The enum is sent as its integer value rather than as its name.
            request["consumableClass"] = (int)consumableClass;
        }
	}
}
