/*
 * Statistics record pairing a destroyed building's id with its template id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class BuildingDestroyedComponent : IComponent
	{
		public BuildingId value;
		public TemplateId templateId;
	}
}
