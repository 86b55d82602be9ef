/*
 * Field-less Core flag without listeners, read as a generated bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectReleasedComponent : IComponent
	{
		
	}
}
