/*
 * Fixes the entity state view base to core entities keyed by CoreEntityId, and adds no members.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
namespace TalmeRa.SurvivalCity
{
	public abstract class CoreEntityStateView : 
		EntityStateViewBase<CoreEntity, TalmeRa.SurvivalCity.SVShared.CoreEntityId>
	{}
}
