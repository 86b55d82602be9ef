/*
 * Field-less marker whose presence at index 1 is what isDestroy reports.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class DestroyComponent : global::Entitas.IComponent {
	}
}
