/*
 * Holds the int read through TutorialEntity.tutorialStep, stored at index 15.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialStepComponent : global::Entitas.IComponent
	{
		public int value;
	}
}
