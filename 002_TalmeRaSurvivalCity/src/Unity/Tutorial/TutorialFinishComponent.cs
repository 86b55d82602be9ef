/*
 * Field-less marker at index 8, toggled through TutorialEntity.isTutorialFinish.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialFinishComponent : global::Entitas.IComponent {
	}
}
