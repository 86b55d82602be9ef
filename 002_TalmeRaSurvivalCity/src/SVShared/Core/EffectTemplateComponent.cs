/*
 * Stores one TemplateId on a Core entity; this field is not indexed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectTemplateComponent : IComponent
	{
		public TemplateId value;
	}
}
