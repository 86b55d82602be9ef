/*
 * One cheat argument that draws itself and returns its value as a string.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface ICheatArgument
	{
		void Draw();

		string GetSerializedValue();
	}
}
