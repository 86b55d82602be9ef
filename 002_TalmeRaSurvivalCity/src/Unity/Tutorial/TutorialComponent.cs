/*
 * Field-less marker at index 6, toggled through TutorialEntity.isTutorial.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialComponent : global::Entitas.IComponent {
	}
}
