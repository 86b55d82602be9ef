/*
 * Entitas command component holding a building id, a survivor id, a game time and a pausable
 * activity type. It is also tagged for GenerateGroupEventListener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class AssignNewSurvivorCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public SurvivorId survivorId;
		public GameTime continueGameTime;
		public PausableActivityType pausableActivityType;
	}
}
