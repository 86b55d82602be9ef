/*
 * Entitas command component naming a map id, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimMapRewardCommandComponent : IComponent
	{
		public MapId mapId;
	}
}
