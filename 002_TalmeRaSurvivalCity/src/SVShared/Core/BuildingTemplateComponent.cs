/*
 * Links Core entities to a TemplateId; the non-unique index lets many entities share one template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class BuildingTemplateComponent : IComponent
	{
		[EntityIndex]
		public TemplateId templateId;
	}
}
