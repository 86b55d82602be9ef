/*
 * Entitas command component carrying one string. Nothing here checks it for null or empty.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ClaimPlayerDisplayNameCommandComponent : IComponent
	{
		public string value;
	}
}
