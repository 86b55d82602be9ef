/*
 * Entitas command component with no fields, so it only marks whether an entity has it or not.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;	

	[global::Command]
	public class AutoDefendCommandComponent : IComponent
	{
	}
}
