/*
 * Statistics component keyed by template id; the primary index allows one entity per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class SpawnedUnitTemplateComponent : IComponent
	{
		[PrimaryEntityIndex]
		public TemplateId value;
	}
}
