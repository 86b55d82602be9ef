/*
 * Stores one float multiplier on a Core entity; no index or listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DamageWeaknessHailComponent : IComponent
	{
		public float multiplier;
	}
}
