/*
 * Client-side counterpart of the backend cheat GrantAllSurvivorsExperience. It fills each
 * survivor's experience to its maximum locally, so no restart is required.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public class GrantSurvivorExperienceBackendCheatImplementation : IBackendCheatImplementation
	{
		public GrantSurvivorExperienceBackendCheatImplementation()
		{
		}

		string IBackendCheatImplementation.Name {
			get {
				return "GrantAllSurvivorsExperience";
			}
		}

		bool IBackendCheatImplementation.IsEnabled {
			get {
				return true;
			}
		}

		bool IBackendCheatImplementation.RequiresRestart {
			get {
				return false;
			}
		}

		void IBackendCheatImplementation.Execute(ICheatArgument[] arguments, UnityContexts unityContexts)
		{
			var coreContext = unityContexts.Contexts.core;
			// Matches only survivors that also have Experience and MaxExperience components; the
			// arguments are not read.
			foreach (var survivor in coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.Experience, CoreMatcher.MaxExperience))) {
				survivor.ReplaceExperience(survivor.maxExperience.value);
			}
		}
	}
}
