/*
 * Categories of error message, with Info as 0 and therefore the default.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public enum ErrorMessageType
	{
		Info = 0,
		Error,
		Warning,
		Timeout,
		Maintenance,
		VersionMismatch
	}
}
