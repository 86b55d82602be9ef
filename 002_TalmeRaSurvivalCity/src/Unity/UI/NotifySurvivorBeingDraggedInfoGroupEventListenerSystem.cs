/*
 * Replays the current set of dragged-survivor entities to each listener that has just registered,
 * so it starts with the same picture as listeners that saw those entities arrive. The collector
 * watches listener components in the first context. The dragged-info group is read from the second
 * context and cached in the constructor. Each listener gets one added call per entity currently in
 * that group, carrying the entity's id value and its drag component.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorBeingDraggedInfoGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uIContext;
          readonly IGroup<UIEntity> survivorBeingDraggedInfoGroup;
          public NotifySurvivorBeingDraggedInfoGroupEventListenerSystem(UIContext uiContext2, UIContext uIContext
                      ) : base(uiContext2)
          {
              this.uIContext =  uIContext;
              this.survivorBeingDraggedInfoGroup = this.uIContext.GetGroup(UIMatcher.SurvivorBeingDraggedInfo);
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.SurvivorBeingDraggedInfoGroupEventListener);
          }

          /// <summary>
          /// Drops entities whose listener component was removed again before Execute ran.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return entity.hasSurvivorBeingDraggedInfoGroupEventListener;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
	                  var graphs = survivorBeingDraggedInfoGroup.GetEntities();
	                  foreach (var graph in graphs) 
	                  {
                          entity.survivorBeingDraggedInfoGroupEventListener.listener.
                              SurvivorBeingDraggedInfoAdded(graph.id.value, graph.survivorBeingDraggedInfo);
	                  }
	              }
          }
    }
}
