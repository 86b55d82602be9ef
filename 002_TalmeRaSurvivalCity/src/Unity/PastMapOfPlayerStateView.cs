/*
 * Common base for views bound to a past-map-of-player meta entity.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class PastMapOfPlayerStateView:MetaEntityStateView
	{
	}
}
