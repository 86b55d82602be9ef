/*
 * Binds the generic group event view to the core Entitas context. Both the Context property and
 * the id lookup read the core context from the shared UnityContexts instance. Subclasses still
 * supply the listener, the matcher and the prefab behaviour.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
	public abstract class CoreEntityGroupEventView<TUiBehaviour> :
		EntityGroupEventViewBase<TUiBehaviour, CoreEntity, SVShared.CoreEntityId>
		where TUiBehaviour : CoreEntityEventView
	{
		protected override Entitas.IContext<CoreEntity> Context
		{
			get { return UnityContexts.SharedInstance.Contexts.core; }
		}

		protected override CoreEntity GetEntity(SVShared.CoreEntityId entityId)
		{
			return UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);
		}
	}
}
