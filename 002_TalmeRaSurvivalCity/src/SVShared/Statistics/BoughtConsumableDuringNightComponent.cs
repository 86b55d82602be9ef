/*
 * Statistics record holding a bought consumable's class together with its costs.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class BoughtConsumableDuringNightComponent : IComponent
	{
		public ConsumableClass type;
		public Costs costs;
	}
}
