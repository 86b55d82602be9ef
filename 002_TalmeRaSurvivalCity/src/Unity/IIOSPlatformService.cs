/*
 * Hands out the IIOSPlatform instance that other code calls.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IIOSPlatformService
	{
        IIOSPlatform GetPlatform();
	}
}
