/*
 * Localized maintenance-type error for an unreachable backend; it takes the display and report
 * flags from the base defaults.
 */
using I2.Loc;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CanNotReachBackendError : ErrorMessageBase
	{
		public CanNotReachBackendError()
		{
			headerText = ScriptLocalization.Get("CanNotReachBackendErrorHeader");
			bodyText = ScriptLocalization.Get("CanNotReachBackendError");
			messageType = ErrorMessageType.Maintenance;
		}
	}
}
