/*
 * Field-less Statistics component; its presence on an entity is the only information.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	public class DestroyOnStartDayComponent : IComponent
	{
	}
}
