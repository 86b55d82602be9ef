/*
 * Entitas command component carrying an int level. Nothing here checks its range.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerLevelRewardCommandComponent : IComponent
	{
		public int level;
	}
}
