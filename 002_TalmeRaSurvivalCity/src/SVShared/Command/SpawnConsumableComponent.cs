/*
 * Entitas command component holding a consumable class and a System.Numerics position.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using System.Numerics;
	using Entitas;

	[global::Command]
	public class SpawnConsumableComponent : IComponent
	{
		public ConsumableClass type;
		public Vector2 position;
	}
}
