/*
 * Entitas command component holding one core entity id, the same shape as the drop command.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class TryDropEntityCommandComponent : IComponent
	{
		public CoreEntityId id;
	}
}
