/*
 * Stores a Shape2D on a Core entity, with both event and state listeners generated.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateEventListener]
	[GenerateStateListener]
	public class DetectionRangeComponent : IComponent
	{
		public Shape2D shape;
	}
}
