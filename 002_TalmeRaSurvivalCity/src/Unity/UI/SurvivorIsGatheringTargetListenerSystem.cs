/*
 * Watches core entities that carry both an id and a gathering component, and tells the UI
 * listeners indexed under the gathered building's id when a survivor starts or stops gathering
 * there. Initialize hooks the group's add and remove events and TearDown unhooks them. Both fetch
 * the group with the same matcher, which Entitas resolves to the same cached group, so the
 * handlers removed are the ones attached.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorIsGatheringTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext coreContext;
        readonly UIContext uiContext;

        public SurvivorIsGatheringTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
       		this.uiContext = uiContext;
            this.coreContext = coreContext;
        }
		
        /// <summary>
        /// An entity leaves the group when either its id or its gathering component is removed, and
        /// the event's component is whichever one went away.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // Example: if gathering is removed from survivor 7 at building 12, the target comes
            // from the event and id 7 from the entity; if the id is removed instead, the id comes
            // from the event and the target from the entity. Either way, listeners under 12 get
            // SurvivorIsGatheringRemoved(7, target).
            var targetValue = (component as SurvivorIsGatheringComponent) ?? entity.survivorIsGathering;
            var idValue = !(component is SurvivorIsGatheringComponent) ? component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent : entity.id;;
    		// Listeners are found by the building id in the gathering component, not by the
    		// survivor's id.
    		var uiEntries = uiContext.GetEntitiesWithSurvivorIsGatheringTargetListener(targetValue.buildingEntityId);
    		foreach(var uiEntry in uiEntries)
    			uiEntry.survivorIsGatheringTargetListener.listener.SurvivorIsGatheringRemoved(idValue.value, targetValue);
        }

        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // Pour il arrive des fois un ordre bizarre, le component des fois est null dans l'event, on le replace dans ce cas la sinon on switch pas la valeur
            var targetValue = (component as SurvivorIsGatheringComponent) ?? entity.survivorIsGathering;
            // The id is taken from the event only when the event carries a component other than
            // the gathering one.
            var idValue = !(component is SurvivorIsGatheringComponent) ? component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent : entity.id;;
    		var uiEntries = uiContext.GetEntitiesWithSurvivorIsGatheringTargetListener(targetValue.buildingEntityId);
    		foreach(var uiEntry in uiEntries)
    			uiEntry.survivorIsGatheringTargetListener.listener.SurvivorIsGatheringAdded(idValue.value, targetValue);
        }

        public void Initialize()
        {
            var group1 = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsGathering));
            group1.OnEntityAdded += Group_OnEntityAdded;
			group1.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group1 = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.SurvivorIsGathering));
            group1.OnEntityAdded -= Group_OnEntityAdded;
            group1.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
