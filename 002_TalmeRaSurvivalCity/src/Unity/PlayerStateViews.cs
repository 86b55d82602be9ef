/*
 * Serializable collection of player views keyed by MetaEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	[System.Serializable]
	public class PlayerStateViews:Views<PlayerStateView,MetaEntityId>
	{ 
		
	}
}
