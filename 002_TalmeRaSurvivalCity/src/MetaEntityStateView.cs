/*
 * Non-generic base for views bound to one meta entity by MetaEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	public abstract class MetaEntityStateView:EntityStateViewBase<MetaEntity,MetaEntityId>
	{
	}
}
