/*
 * Non-generic base for views bound to one UI entity by UIEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	public abstract class UIEntityStateView:EntityStateViewBase<UIEntity,UIEntityId>
	{
	}
}
