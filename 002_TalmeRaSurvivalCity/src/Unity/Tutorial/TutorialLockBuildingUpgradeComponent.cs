/*
 * Holds a CoreEntityId target and a TemplateId, always set together at index 10.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class TutorialLockBuildingUpgradeComponent : global::Entitas.IComponent
	{
		public SVShared.CoreEntityId target;
		public SVShared.TemplateId nextBuildingTemplateId;
	}
}
