/*
 * Paged-group counterpart of the UI group view. It has the same context, id and lookup wiring, but
 * it builds the id set from a context group for the subclass's matcher.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
	public abstract class UIEntityPagedGroupStateView<TUiBehaviour>:EntityPagedGroupStateViewBase<TUiBehaviour,UIEntity,UIEntityId> where TUiBehaviour:EntityStateViewBase<UIEntity,UIEntityId>
	{
		protected override IContext<UIEntity> Context
		{
			get
			{
				return UnityContexts.SharedInstance.UI;
			}
		}

		protected override UIEntityId GetId (UIEntity entity)
		{
			return entity.id.value;
		}

		protected override UIEntity GetEntity (UIEntityId entityId)
		{
			return Context.GetEntityWithId(entityId);
		}

		protected override ICollection<UIEntityId> GetEntityIds ()
		{
			// Queries the context with GetMatcher instead of using a base group, so the ids cover
			// every UI entity that matches that matcher.
			return new UIEntityIdGroupWrapper(Context.GetGroup(GetMatcher()), Context);
		}
	}
}
