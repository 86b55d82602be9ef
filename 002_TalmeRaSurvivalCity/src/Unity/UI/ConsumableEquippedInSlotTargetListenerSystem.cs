/*
 * Reports to UI target listeners whenever a core entity enters or leaves the group of entities
 * holding both Id and ConsumableEquippedInSlot. Listeners are found by the slot value rather than
 * by entity id, and each receives the entity's id and the slot component. When an entity's slot
 * component is replaced, the group raises a removal with the old component and then an addition
 * with the new one, so listeners of both values are told. TearDown fetches the group again,
 * relying on the context to return the same group for the same matcher.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ConsumableEquippedInSlotTargetListenerSystem:IInitializeSystem, ITearDownSystem,ISystem
	{
		CoreContext coreContext;
		UIContext uiContext;

		public ConsumableEquippedInSlotTargetListenerSystem (CoreContext coreContext,UIContext uiContext)
		{
			this.uiContext = uiContext;
			this.coreContext = coreContext;
		}

		public void Initialize ()
		{
			var equipmentGroup = coreContext.GetGroup (CoreMatcher.AllOf(CoreMatcher.Id,CoreMatcher.ConsumableEquippedInSlot));
			equipmentGroup.OnEntityAdded += Group_OnEntityAdded;
			equipmentGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}

		void Group_OnEntityRemoved (IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{
			// The argument is the component whose removal took the entity out of the group, so it
			// is either the slot component or the IdComponent. A removed component is no longer on
			// the entity, so it is read from the argument and the other one from the entity.
			var equipment = component as ConsumableEquippedInSlotComponent;
			TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
			if (equipment == null) {
				equipment = entity.consumableEquippedInSlot;
				id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			} else {
				id = entity.id;
			}
			var listeners = uiContext.GetEntitiesWithConsumableEquippedInSlotTargetListener (equipment.value);
			foreach (var listener in listeners) {
				listener.consumableEquippedInSlotTargetListener.listener.ConsumableEquippedInSlotRemoved(id.value,equipment);
			}
		}

		void Group_OnEntityAdded (IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{
			// The same resolution is used as on removal: the triggering component comes from the
			// argument and the other from the entity.
			var equipment = component as ConsumableEquippedInSlotComponent;
			TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
			if (equipment == null) {
				equipment = entity.consumableEquippedInSlot;
				id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			} else {
				id = entity.id;
			}
			var listeners = uiContext.GetEntitiesWithConsumableEquippedInSlotTargetListener (equipment.value);
			foreach (var listener in listeners) {
				listener.consumableEquippedInSlotTargetListener.listener.ConsumableEquippedInSlotAdded(id.value,equipment);
			}
		}

		public void TearDown ()
		{
			var equipmentGroup = coreContext.GetGroup (CoreMatcher.AllOf(CoreMatcher.Id,CoreMatcher.ConsumableEquippedInSlot));
			equipmentGroup.OnEntityAdded -= Group_OnEntityAdded;
			equipmentGroup.OnEntityRemoved -= Group_OnEntityRemoved;
		}
	}
}
