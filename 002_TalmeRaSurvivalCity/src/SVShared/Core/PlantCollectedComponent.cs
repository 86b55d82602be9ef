/*
 * Field-less Core flag without listeners, read as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class PlantCollectedComponent : IComponent
	{
		
	}
}
