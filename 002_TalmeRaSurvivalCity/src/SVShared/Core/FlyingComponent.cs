/*
 * Field-less Core flag with no listener, exposed as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class FlyingComponent : IComponent
	{

	}
}
