/*
 * Stores a Shape2D on a Core entity; no index or listener is attached.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class LocalShapeEffectTriggerComponent: IComponent
	{
		public Shape2D shape;
	}
}
