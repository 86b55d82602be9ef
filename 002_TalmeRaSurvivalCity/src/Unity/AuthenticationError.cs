/*
 * Defines two maintenance-type error messages that carry localized header and body text.
 */
using I2.Loc;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.Unity
{
	/// <summary>
	/// Used when the user config fails to parse. The full exception text goes into the detailed
	/// description, and a report is requested.
	/// </summary>
	public class UserConfigParsingError : ErrorMessageBase
	{
		public UserConfigParsingError(System.Exception exception)
		{
			headerText = ScriptLocalization.Get("UserConfigParsingErrorHeader");
			bodyText = ScriptLocalization.Get("UserConfigParsingError");
			messageType = ErrorMessageType.Maintenance;

			sendReport = true;
			detailedErrorDescription = "UserConfigParsingError failed with exception: " + exception.ToString();
			displayError = true;
		}
	}

	public class AuthenticationError : ErrorMessageBase
	{
		public AuthenticationError(string requestId, string requestType, System.Exception exception)
		{
			headerText = ScriptLocalization.Get("AuthenticationErrorHeader");
			// Fills the {RequestId} and {RequestType} placeholders in the localized body. No
			// report is requested, because sendReport keeps its false default.
			bodyText = ScriptLocalization.Get("AuthenticationError").Replace("{RequestId}", requestId).Replace("{RequestType}", requestType);
			messageType = ErrorMessageType.Maintenance;
			detailedErrorDescription = "AuthenticationError failed with exception: " + exception.ToString();
			displayError = true;
		}
	}
}
