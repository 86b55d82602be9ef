/*
 * Localized feedback error of Error type. It fills in the request id and type placeholders and
 * leaves the report flag off.
 */
using I2.Loc;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.Unity
{
	public class RequestError : ErrorMessageBase
	{
		public RequestError(string requestId, string requestType)
		{
			headerText = ScriptLocalization.Get("FeedbackErrorHeader");
			bodyText = ScriptLocalization.Get("FeedbackError").Replace("{RequestId}", requestId).Replace("{RequestType}", requestType);
			messageType = ErrorMessageType.Error;
			displayError = true;
		}
	}
}
