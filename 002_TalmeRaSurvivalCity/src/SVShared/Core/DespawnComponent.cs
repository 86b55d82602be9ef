/*
 * Field-less Core flag, exposed by Entitas as a generated bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DespawnComponent : IComponent
	{
		
	}
}
