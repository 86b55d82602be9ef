/*
 * Field-less Core flag without listeners, exposed as a generated bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class MoveOutOfBadlyDamagedBuildingComponent : IComponent
	{
		
	}
}
