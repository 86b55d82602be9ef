/*
 * Entitas command component whose field named buildingId actually holds a TemplateId, not a
 * BuildingId.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RequestResourcesForInstantBuildingCommandComponent : IComponent
	{
		public TemplateId buildingId;
	}
}
