/*
 * Holds an int for index 3, a slot separate from GuideStep's.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class GuideStepStartupComponent : global::Entitas.IComponent
	{
		public int value;
	}
}
