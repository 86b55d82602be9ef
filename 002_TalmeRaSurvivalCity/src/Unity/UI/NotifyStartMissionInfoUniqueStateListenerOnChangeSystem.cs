/*
 * Keeps start-mission-info listeners in step with the component: on addition or removal, Execute
 * passes every listener either the current difficulty and duration or a removal notice. The
 * collector runs on the base-constructor context, and listeners are looked up in the second
 * context. An entity collected several times between runs is handled once, using whatever state it
 * holds when Execute runs.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStartMissionInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStartMissionInfoUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StartMissionInfo.AddedOrRemoved());
          }

          /// <summary>
          /// Accepting every collected entity lets removals through as well, and they are handled
          /// by the else branch.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      // The presence of the component at Execute time decides the branch, not the
                      // kind of event that collected the entity.
                      if (entity.hasStartMissionInfo)
                      {
                          var listeners = uiContext.GetGroup(UIMatcher.StartMissionInfoUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                                // Re-tested because a listener may have lost its component during
                                // a callback earlier in this loop.
                                if (listener.hasStartMissionInfoUniqueStateListener)
                                    listener.startMissionInfoUniqueStateListener.listener.StartMissionInfoChanged(entity.startMissionInfo.difficulty, entity.startMissionInfo.duration);
                          }
                      }
                      else
                      {
                          var listeners = uiContext.GetGroup(UIMatcher.StartMissionInfoUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasStartMissionInfoUniqueStateListener)
                                  listener.startMissionInfoUniqueStateListener.listener.StartMissionInfoRemoved();
                          }
                      }
	              }
          }
    }
}
