/*
 * Notifies start-mission-action listeners whenever that component is added to or removed from an
 * entity in the watched context. For an entity that still holds the component, every listener gets
 * its mission id; otherwise every listener gets a removal call. The trigger context and the
 * context searched for listeners are separate constructor arguments. If a mission id is set and
 * then removed before Execute, the entity's final state decides, so only the removal call is made.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStartMissionActionUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStartMissionActionUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StartMissionAction.AddedOrRemoved());
          }

          /// <summary>
          /// No filtering: removed components must pass too, or listeners would never hear of a
          /// removal.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      if (entity.hasStartMissionAction)
                      {
                          // The group is fetched again for each collected entity, so a listener
                          // that registers during an earlier callback is included for later
                          // entities.
                          var listeners = uiContext.GetGroup(UIMatcher.StartMissionActionUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                                // Guards against a listener whose component was removed by a
                                // callback earlier in this same loop.
                                if (listener.hasStartMissionActionUniqueStateListener)
                                    listener.startMissionActionUniqueStateListener.listener.StartMissionActionChanged(entity.startMissionAction.missionId);
                          }
                      }
                      else
                      {
                          var listeners = uiContext.GetGroup(UIMatcher.StartMissionActionUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasStartMissionActionUniqueStateListener)
                                  listener.startMissionActionUniqueStateListener.listener.StartMissionActionRemoved();
                          }
                      }
	              }
          }
    }
}
