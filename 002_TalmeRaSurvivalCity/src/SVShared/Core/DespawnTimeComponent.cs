/*
 * Stores one int time value on a Core entity; no listener is generated.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DespawnTimeComponent : IComponent
	{
		public int value;
	}
}
