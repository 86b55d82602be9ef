/*
 * Field-less Core marker with no listener; its presence is the data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DespawnOnDeathComponent : IComponent
	{

	}
}
