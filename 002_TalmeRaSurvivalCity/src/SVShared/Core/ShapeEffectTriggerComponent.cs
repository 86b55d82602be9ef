/*
 * Stores a Shape2D on a Core entity, with no listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class ShapeEffectTriggerComponent: IComponent
	{
		public Shape2D shape;
	}
}
