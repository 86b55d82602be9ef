/*
 * Holds the int read through TutorialEntity.guideStep, stored at index 2.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class GuideStepComponent : global::Entitas.IComponent
	{
		public int value;
	}
}
