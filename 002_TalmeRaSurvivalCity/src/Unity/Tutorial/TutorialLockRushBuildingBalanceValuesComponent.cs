/*
 * Holds one RushBuildingBalanceValues in its value field, stored at index 13.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockRushBuildingBalanceValuesComponent : global::Entitas.IComponent {
		public SVShared.RushBuildingBalanceValues value;
	}
}
