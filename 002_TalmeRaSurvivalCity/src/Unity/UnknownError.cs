/*
 * Generic localized error of Error type, using the base defaults for display and reporting.
 */
using I2.Loc;

namespace TalmeRa.SurvivalCity.Unity
{
	public class UnknownError : ErrorMessageBase
	{
		public UnknownError()
		{
			headerText = ScriptLocalization.Get("UnknownErrorHeader");
			bodyText = ScriptLocalization.Get("UnknownError");
			messageType = ErrorMessageType.Error;
		}
	}
}
