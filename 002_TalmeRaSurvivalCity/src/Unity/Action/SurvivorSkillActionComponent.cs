/*
 * Action requesting a survivor skill for the entity with the given core entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[Action]
	public class SurvivorSkillActionComponent : Entitas.IComponent
	{
		public CoreEntityId entityId;
	} 
}
#pragma warning restore CS1591
