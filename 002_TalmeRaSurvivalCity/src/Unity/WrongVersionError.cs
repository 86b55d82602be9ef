/*
 * Localized error of VersionMismatch type that fills in the application version and the supported
 * backend version.
 */
using I2.Loc;

namespace TalmeRa.SurvivalCity.Unity
{
	public class WrongVersionError : ErrorMessageBase
	{
		public WrongVersionError(string applicationVersion, string supportedBackendVersion)
		{
			headerText = ScriptLocalization.Get("VersionErrorHeader");
			bodyText = ScriptLocalization.Get("VersionError").Replace("{ApplicationVersion}", applicationVersion).Replace("{SupportedVersion}", supportedBackendVersion);
			messageType = ErrorMessageType.VersionMismatch;
		}
	}
}
