/*
 * Tutorial lock on upgrading one building, giving the building's core entity id and the template
 * id of its next building; it is not unique, so several may exist.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	[Tutorial]
	public class TutorialLockBuildingUpgradeComponent : Entitas.IComponent
	{
		public CoreEntityId target;
        public TemplateId nextBuildingTemplateId;
	}
}
#pragma warning restore CS1591
