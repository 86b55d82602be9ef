/*
 * Binds the generic entity-group view base to the meta context held by the shared UnityContexts
 * instance, and keys each meta entity by its id component; subclasses supply the matcher and the
 * filter.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
	public abstract class MetaEntityGroupStateView<TUiBehaviour>:EntityGroupStateViewBase<TUiBehaviour,MetaEntity,MetaEntityId> where TUiBehaviour:EntityStateViewBase<MetaEntity,MetaEntityId>
	{
		protected override IContext<MetaEntity> Context
		{
			get
			{
				return UnityContexts.SharedInstance.Contexts.meta;
			}
		}

		protected override MetaEntityId GetId (MetaEntity entity)
		{
			return entity.id.value;
		}

		protected override MetaEntity GetEntity (MetaEntityId entity)
		{
			return Context.GetEntityWithId(entity);
		}

		protected override ICollection<MetaEntityId> GetEntityIds ()
		{
			// Wraps the base's GetEntities group, together with the meta context, as a collection
			// of ids.
			return new MetaEntityIdGroupWrapper(GetEntities(), Context);
		}
	}
}
