/*
 * Core component with a TemplateId and a System.Numerics Vector2 position, marked for group-event
 * listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateGroupEventListener]
	public class EffectCreatesUIMessageComponent : IComponent
	{
		public TemplateId effectId;
		public Vector2 position;

	}
}
