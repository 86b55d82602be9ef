/*
 * Entitas command component holding a building entity id, tagged for listener generation but not
 * indexed.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RotateBuildingWithChangedPositionCommandComponent : IComponent
	{
		public CoreEntityId buildingEntityId;
	}
}
