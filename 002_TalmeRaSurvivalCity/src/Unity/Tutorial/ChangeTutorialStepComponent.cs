/*
 * Holds an int value, set through AddChangeTutorialStep or ReplaceChangeTutorialStep at index 0.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class ChangeTutorialStepComponent : global::Entitas.IComponent
	{
		public int value;
	}
}
