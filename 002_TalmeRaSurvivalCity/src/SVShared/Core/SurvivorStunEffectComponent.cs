/*
 * Field-less Core flag without listeners, exposed as a bool.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class SurvivorStunEffectComponent : IComponent
	{
	}
}
