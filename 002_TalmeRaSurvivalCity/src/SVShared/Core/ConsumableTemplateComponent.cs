/*
 * Maps a TemplateId to at most one Core entity via a primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class ConsumableTemplateComponent : IComponent
	{
		[PrimaryEntityIndex]
		public TemplateId templateId;
	}
}
