/*
 * Statistics record holding only the class of a consumable that was used.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class UsedConsumableDuringNightComponent : IComponent
	{
		public ConsumableClass type;
	}
}
