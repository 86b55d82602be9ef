/*
 * Field-less marker at index 5, toggled through TutorialEntity.isInitialize.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class InitializeComponent : global::Entitas.IComponent {
	}
}
