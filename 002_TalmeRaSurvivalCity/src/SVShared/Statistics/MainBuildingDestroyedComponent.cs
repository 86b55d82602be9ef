/*
 * Statistics record pairing a main building's id with its template id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class MainBuildingDestroyedComponent : IComponent
	{
		public BuildingId buildingId;
		public TemplateId templateId;
	}
}
