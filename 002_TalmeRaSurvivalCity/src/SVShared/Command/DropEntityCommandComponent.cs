/*
 * Entitas command component holding one core entity id, in a field named id.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class DropEntityCommandComponent : IComponent
	{
		public CoreEntityId id;
	}
}
