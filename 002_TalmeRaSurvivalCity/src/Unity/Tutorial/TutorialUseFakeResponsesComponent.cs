/*
 * Field-less marker at index 17, toggled through isTutorialUseFakeResponses.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialUseFakeResponsesComponent : global::Entitas.IComponent {
	}
}
