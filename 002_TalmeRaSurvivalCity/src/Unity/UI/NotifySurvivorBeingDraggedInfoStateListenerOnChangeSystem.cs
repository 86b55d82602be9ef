/*
 * Notifies the per-entity listeners of a dragged survivor whenever that entity's drag info is
 * added or removed. Listeners are found through an id-keyed lookup in the second context, so only
 * those returned for the changed entity's id value are called. They receive the survivor and touch
 * ids when the info is present, and a removal notice otherwise.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorBeingDraggedInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;
          /// <summary>
          /// A buffer reused for every entity: it is cleared and refilled, so the lookup result is
          /// copied out before any listener callback runs.
          /// </summary>
          private List<UIEntity> listeners = new List<UIEntity>();

          public NotifySurvivorBeingDraggedInfoStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.SurvivorBeingDraggedInfo.AddedOrRemoved());
          }

          /// <summary>
          /// The lookup below needs id.value, so an entity without an id is dropped, and its
          /// listeners hear nothing about that change.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return entity.hasId;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      if (entity.hasSurvivorBeingDraggedInfo)
                      {
                          listeners.Clear();
                          // For example, drag info added to the entity with id 7 reaches only the
                          // listeners that this lookup returns for 7.
                          listeners.AddRange(uiContext.GetEntitiesWithSurvivorBeingDraggedInfoStateListener(entity.id.value));
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasSurvivorBeingDraggedInfoStateListener)
                                  listener.survivorBeingDraggedInfoStateListener.listener.SurvivorBeingDraggedInfoChanged(entity.survivorBeingDraggedInfo.survivorId, entity.survivorBeingDraggedInfo.touchId);
                          }
                      }
                      else
                      {
                          listeners.Clear();
                          listeners.AddRange(uiContext.GetEntitiesWithSurvivorBeingDraggedInfoStateListener(entity.id.value));
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasSurvivorBeingDraggedInfoStateListener)
                                  listener.survivorBeingDraggedInfoStateListener.listener.SurvivorBeingDraggedInfoRemoved();
                          }
                      }
	              }
          }
    }
}
