/*
 * Sortable view base fixed to UI entities and UIEntityId keys.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	public abstract class UISortedEntityStateView<TObjectUI>:SortedEntityStateViewBase<TObjectUI,UIEntity,UIEntityId>
	{
	}
}
