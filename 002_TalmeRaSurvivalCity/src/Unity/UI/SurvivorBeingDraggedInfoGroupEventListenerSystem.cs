/*
 * Broadcasts each entity that enters or leaves the group of entities with both an id and drag info
 * to every group-event listener, passing the id value and the drag component. Initialize
 * subscribes to that group's added and removed events, and TearDown unsubscribes. The listener
 * group is fetched once in the constructor from the second context. Combined with the replay in
 * the notify system, a listener learns of entities already present as well as of later changes.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorBeingDraggedInfoGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uIContext;
        readonly IGroup<UIEntity> survivorBeingDraggedInfoGroupEventListenerGroup;


	    public SurvivorBeingDraggedInfoGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2) 
        {
            this.uIContext = uIContext;
	        this.survivorBeingDraggedInfoGroupEventListenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorBeingDraggedInfoGroupEventListener);
	    }
	    
		void Group_OnEntityRemoved(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
		{
			// The event's component is the one whose change moved the entity. If it is the drag
			// info, the id is still on the entity. Otherwise the id was removed and only the event
			// still carries its old value, while the drag info is read from the entity.
			var survivorBeingDraggedInfo = component as SurvivorBeingDraggedInfoComponent;
			IdComponent id;
			if (survivorBeingDraggedInfo == null)
			{
				survivorBeingDraggedInfo = entity.survivorBeingDraggedInfo;
				id = component as IdComponent;
			}
			else
			{
				id = entity.id;
			}

            var graphs = survivorBeingDraggedInfoGroupEventListenerGroup.GetEntities();
            foreach (var graph in graphs)
            {
                graph.survivorBeingDraggedInfoGroupEventListener.listener.SurvivorBeingDraggedInfoRemoved(
                    id.value,
                    survivorBeingDraggedInfo);
            }
		}
		
		void Group_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
		{
			// The component that caused the entry settles which value the event carries and which
			// one is read from the entity.
			var survivorBeingDraggedInfo = component as SurvivorBeingDraggedInfoComponent;
			IdComponent id;
			if (survivorBeingDraggedInfo == null)
			{
				survivorBeingDraggedInfo = entity.survivorBeingDraggedInfo;
				id = component as IdComponent;
			}
			else
			{
				id = entity.id;
			}
			
            var graphs = survivorBeingDraggedInfoGroupEventListenerGroup.GetEntities();
            foreach (var graph in graphs)
            {
                graph.survivorBeingDraggedInfoGroupEventListener.listener.SurvivorBeingDraggedInfoAdded(
                    id.value,
                    survivorBeingDraggedInfo);
            }
		}
	    
		public void Initialize()
		{
			// The context returns the same cached group for an equal matcher, so the handlers
			// attached here are the ones TearDown detaches.
			var group = uIContext.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.SurvivorBeingDraggedInfo));
			group.OnEntityAdded += Group_OnEntityAdded;
			group.OnEntityRemoved += Group_OnEntityRemoved;
		}
		
		public void TearDown()
		{
			var group = uIContext.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.SurvivorBeingDraggedInfo));
			group.OnEntityAdded -= Group_OnEntityAdded;
			group.OnEntityRemoved -= Group_OnEntityRemoved;
		}
	    
    }
}
