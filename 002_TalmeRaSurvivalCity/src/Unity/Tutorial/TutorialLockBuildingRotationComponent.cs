/*
 * Holds one CoreEntityId target, stored at index 9 of a tutorial entity.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockBuildingRotationComponent : global::Entitas.IComponent 
	{
		public SVShared.CoreEntityId target;
	}
}
