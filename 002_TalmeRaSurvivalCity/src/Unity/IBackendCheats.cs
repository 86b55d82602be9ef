/*
 * Contract for the backend cheats that exposes a single Draw call.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IBackendCheats
	{
		void Draw();
	}
}
