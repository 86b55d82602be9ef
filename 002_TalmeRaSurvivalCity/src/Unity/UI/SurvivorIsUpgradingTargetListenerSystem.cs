/*
 * Watches core entities that carry both an id and an upgrading component, and tells the UI
 * listeners indexed under the upgraded building's id when a survivor starts or stops upgrading it.
 * Initialize hooks the group's add and remove events and TearDown unhooks them. Both fetch the
 * group with the same matcher, which Entitas resolves to the same cached group, so the handlers
 * removed are the ones attached.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorIsUpgradingTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext coreContext;
        readonly UIContext uiContext;

        public SurvivorIsUpgradingTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
       		this.uiContext = uiContext;
            this.coreContext = coreContext;
        }
		
        /// <summary>
        /// An entity leaves the group when either its id or its upgrading component is removed, and
        /// the event's component is whichever one went away.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // Example: if upgrading is removed from survivor 4 at building 9, the target comes
            // from the event and id 4 from the entity; if the id is removed instead, the id comes
            // from the event and the target from the entity. Either way, listeners under 9 get
            // SurvivorIsUpgradingRemoved(4, target).
            var targetValue = (component as SurvivorIsUpgradingComponent) ?? entity.survivorIsUpgrading;
            var idValue = !(component is SurvivorIsUpgradingComponent) ? component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent : entity.id;;
    		// Listeners are found by the building id in the upgrading component, not by the
    		// survivor's id.
    		var uiEntries = uiContext.GetEntitiesWithSurvivorIsUpgradingTargetListener(targetValue.buildingEntityId);
    		foreach(var uiEntry in uiEntries)
    			uiEntry.survivorIsUpgradingTargetListener.listener.SurvivorIsUpgradingRemoved(idValue.value, targetValue);
        }

        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // Pour il arrive des fois un ordre bizarre, le component des fois est null dans l'event, on le replace dans ce cas la sinon on switch pas la valeur
            var targetValue = (component as SurvivorIsUpgradingComponent) ?? entity.survivorIsUpgrading;
            // The id is taken from the event only when the event carries a component other than
            // the upgrading one.
            var idValue = !(component is SurvivorIsUpgradingComponent) ? component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent : entity.id;;
    		var uiEntries = uiContext.GetEntitiesWithSurvivorIsUpgradingTargetListener(targetValue.buildingEntityId);
    		foreach(var uiEntry in uiEntries)
    			uiEntry.survivorIsUpgradingTargetListener.listener.SurvivorIsUpgradingAdded(idValue.value, targetValue);
        }

        public void Initialize()
        {
            var group1 = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsUpgrading));
            group1.OnEntityAdded += Group_OnEntityAdded;
			group1.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group1 = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsUpgrading));
            group1.OnEntityAdded -= Group_OnEntityAdded;
            group1.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
