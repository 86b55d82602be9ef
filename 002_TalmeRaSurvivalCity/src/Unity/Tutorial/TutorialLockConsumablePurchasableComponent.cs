/*
 * Holds one CoreEntityId target, stored at index 12 of a tutorial entity.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockConsumablePurchasableComponent : global::Entitas.IComponent
	{
		public SVShared.CoreEntityId target;
	}
}
