/*
 * Sortable view base fixed to meta entities and MetaEntityId keys.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	public abstract class MetaSortedEntityStateView<TObjectUI>:SortedEntityStateViewBase<TObjectUI,MetaEntity,MetaEntityId>
	{
	}
}
