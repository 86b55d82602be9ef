/*
 * One named cheat with enabled and requires-restart flags, run with an array of cheat arguments
 * against the Unity contexts.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IBackendCheatImplementation
	{
		string Name
		{
			get;
		}

		bool IsEnabled
		{
			get;
		}

		bool RequiresRestart
		{
			get;
		}

		void Execute(ICheatArgument[] arguments, UnityContexts unityContexts);
	}
}
