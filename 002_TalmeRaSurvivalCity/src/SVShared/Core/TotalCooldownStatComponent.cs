/*
 * Points at a target CoreEntityId through a primary index, so one entity per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class TotalCooldownStatComponent : IComponent
	{
		[PrimaryEntityIndex]
		public CoreEntityId target;
	}
}
