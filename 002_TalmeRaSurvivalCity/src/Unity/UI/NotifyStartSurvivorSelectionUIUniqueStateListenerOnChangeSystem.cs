/*
 * Sends the start-survivor-selection flag to every listener each time that flag is set or cleared
 * on an entity in the watched context. Listeners are read from the second context. Each collected
 * entity triggers one call per listener.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStartSurvivorSelectionUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStartSurvivorSelectionUIUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StartSurvivorSelectionUI.AddedOrRemoved());
          }

          /// <summary>
          /// Returns true so that clearing the flag is reported too.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      // No separate removal branch is needed, because the flag value itself, false
                      // once cleared, is what gets passed.
                      var listeners = uiContext.GetGroup(UIMatcher.StartSurvivorSelectionUIUniqueStateListener).GetEntities();
                      foreach (var listener in listeners) 
                      { 
                            // Skips a listener whose component was removed during an earlier
                            // callback in this loop.
                            if (listener.hasStartSurvivorSelectionUIUniqueStateListener)
                                listener.startSurvivorSelectionUIUniqueStateListener.listener.IsStartSurvivorSelectionUIChanged(entity.isStartSurvivorSelectionUI);
                      }
	              }
          }
    }
}
