/*
 * Flags a consumable's UI entity for destroy as soon as its core entity leaves the group of
 * entities with a consumable-equipped-in-slot component. The handler is attached in Initialize and
 * detached in TearDown, and it runs synchronously inside the removal rather than in a later
 * execute.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveConsumableUIOnRemoveConsumableEquippedInSlotSystem : IInitializeSystem, ITearDownSystem
	{
		readonly UIContext uiContext;
		readonly IGroup<CoreEntity> group;

        public RemoveConsumableUIOnRemoveConsumableEquippedInSlotSystem(UIContext uiContext, CoreContext coreContext)
		{
			this.uiContext = uiContext;
			this.group = coreContext.GetGroup(CoreMatcher.ConsumableEquippedInSlot);
		}

		public void Initialize()
		{
            group.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown()
		{
            group.OnEntityRemoved -= Group_OnEntityRemoved;
		}

		void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{
			// Entitas raises this event before the added event when the component is replaced, and
			// the revert system then clears the flag set here.
			var uiEntity = uiContext.GetEntityWithConsumableUI(entity.id.value);

			if (uiEntity != null) {
				uiEntity.isDestroy = true;
			}
		}
	}
}
