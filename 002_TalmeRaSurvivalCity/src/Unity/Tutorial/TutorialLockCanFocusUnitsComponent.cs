/*
 * Field-less marker at index 11, toggled through isTutorialLockCanFocusUnits.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockCanFocusUnitsComponent : global::Entitas.IComponent
	{
	}
}
