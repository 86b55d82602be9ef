/*
 * Debug GUI contract with a single Open call.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IDebugGUI
	{
		void Open();
	}
}
