/*
 * Holds one TimeBalanceValues in its value field, stored at index 14.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockTimeBalanceValuesComponent : global::Entitas.IComponent 
	{
		public SVShared.TimeBalanceValues value; 
	}
}
