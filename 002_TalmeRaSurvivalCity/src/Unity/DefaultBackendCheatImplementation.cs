/*
 * Fallback implementation, registered as "Default" and always enabled: it does nothing locally and
 * reports that a restart is required.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public class DefaultBackendCheatImplementation : IBackendCheatImplementation
	{
		public DefaultBackendCheatImplementation()
		{
		}

		string IBackendCheatImplementation.Name {
			get {
				return "Default";
			}
		}

		bool IBackendCheatImplementation.IsEnabled {
			get {
				return true;
			}
		}

		bool IBackendCheatImplementation.RequiresRestart {
			get {
				return true;
			}
		}

		void IBackendCheatImplementation.Execute(ICheatArgument[] arguments, UnityContexts unityContexts)
		{
		}
	}
}
