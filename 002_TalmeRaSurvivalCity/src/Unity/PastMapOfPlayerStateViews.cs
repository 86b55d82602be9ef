/*
 * Serializable collection of past-map-of-player views keyed by MetaEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	[System.Serializable]
	public class PastMapOfPlayerStateViews:Views<PastMapOfPlayerStateView,MetaEntityId>
	{
	}
}
