/*
 * Entitas command component holding a building template id and an assigned survivor id. It
 * identifies its target by template, not by building.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RequestResourcesForBuildingCommandComponent : IComponent
	{
		public TemplateId buildingTemplateId;
		public SurvivorId assignedSurvivorId;
	}
}
