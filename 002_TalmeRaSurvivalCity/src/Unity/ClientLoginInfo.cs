/*
 * Plain struct of four strings that describe the client: app version, version code, installation
 * mode and device name.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public struct ClientLoginInfo
	{
		public string ApplicationVersion;

		public string VersionCode;

		public string InstallationMode;

		public string DeviceName;
	}
}
