/*
 * Entitas command component with no fields, so it acts as a flag. It is still tagged for listener
 * generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class EnsureConsumableSlotsInBackendCommandComponent : IComponent
	{
	}
}
