/*
 * Pushes the stranger-village flag to every listener each time the flag is set or cleared in the
 * watched context, reading listeners from the second context. One call goes to each listener per
 * collected entity.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStrangerVillageUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStrangerVillageUIUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StrangerVillageUI.AddedOrRemoved());
          }

          /// <summary>
          /// Accepts every entity so that a cleared flag also reaches listeners.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      // Passing entity.isStrangerVillageUI covers both cases: true after the flag
                      // is set and false after it is cleared.
                      var listeners = uiContext.GetGroup(UIMatcher.StrangerVillageUIUniqueStateListener).GetEntities();
                      foreach (var listener in listeners) 
                      { 
                            // Skips a listener whose component an earlier callback in this loop
                            // removed.
                            if (listener.hasStrangerVillageUIUniqueStateListener)
                                listener.strangerVillageUIUniqueStateListener.listener.IsStrangerVillageUIChanged(entity.isStrangerVillageUI);
                      }
	              }
          }
    }
}
