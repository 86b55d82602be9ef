/*
 * Common base for views bound to a player's meta entity.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class PlayerStateView:MetaEntityStateView
	{ 
			 
	}
}
