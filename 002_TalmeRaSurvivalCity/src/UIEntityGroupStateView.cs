/*
 * Binds the generic entity-group view base to the UI context held by the shared UnityContexts
 * instance, and uses each UI entity's id component as its key.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
	public abstract class UIEntityGroupStateView<TUiBehaviour>:EntityGroupStateViewBase<TUiBehaviour,UIEntity,UIEntityId> where TUiBehaviour:EntityStateViewBase<UIEntity,UIEntityId>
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

		protected override UIEntity GetEntity (UIEntityId entity)
		{
			return Context.GetEntityWithId(entity);
		}

		protected override ICollection<UIEntityId> GetEntityIds ()
		{
			// Wraps the base's GetEntities group with the UI context as a collection of ids.
			return new UIEntityIdGroupWrapper(GetEntities(), Context);
		}
	}
}
