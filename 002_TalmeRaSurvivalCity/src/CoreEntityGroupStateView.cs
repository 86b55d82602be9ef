/*
 * Specializes the group state view base for core entities. Ids are read from each entity's id
 * component and resolved back through the core context. The current group is exposed as an id
 * collection built from the base class's entities.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using SV = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
	public abstract class CoreEntityGroupStateView<TUiBehaviour> : EntityGroupStateViewBase<TUiBehaviour, CoreEntity, SV.CoreEntityId>
		where TUiBehaviour : EntityStateViewBase<CoreEntity, SV.CoreEntityId>
	{
		protected override IContext<CoreEntity> Context { get { return Unity.UnityContexts.SharedInstance.Contexts.core; } }

		protected override SV.CoreEntityId GetId(CoreEntity entity)
		{
			return entity.id.value;
		}

		protected override CoreEntity GetEntity(SV.CoreEntityId entity)
		{
			return this.Context.GetEntityWithId(entity);
		}

		protected override ICollection<SV.CoreEntityId> GetEntityIds()
		{
			// The wrapper is given the context as well as the entities, which pairs each id with
			// the context it is resolved in.
			return new CoreEntityIdGroupWrapper(GetEntities(), this.Context);
		}
	}
}
