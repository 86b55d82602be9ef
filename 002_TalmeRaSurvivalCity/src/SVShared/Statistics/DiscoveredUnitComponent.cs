/*
 * Statistics component holding one template id, with a generated group event listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[GenerateGroupEventListener]
	public class DiscoveredUnitComponent : IComponent
	{
		public TemplateId value;
	}
}
