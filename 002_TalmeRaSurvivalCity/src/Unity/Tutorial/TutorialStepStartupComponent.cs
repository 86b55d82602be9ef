/*
 * Holds an int for index 16, a slot separate from TutorialStep's at index 15.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialStepStartupComponent : global::Entitas.IComponent
	{
		public int value;
	}
}
