/*
 * Forwards changes of the start-day component to every start-day listener. The collector gathers
 * entities whose component was added or removed, and Execute sends either the new number or a
 * removal notice. Triggers come from the context given to the base constructor, while listeners
 * are looked up in the second context. Because Execute reads the entity's state at run time, an
 * entity that gained and then lost the component before Execute runs produces just one removal
 * call.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStartDayUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStartDayUIUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StartDayUI.AddedOrRemoved());
          }

          /// <summary>
          /// Returns true so that entities that lost the component still reach Execute and take the
          /// removal branch.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      if (entity.hasStartDayUI)
                      {
                          var listeners = uiContext.GetGroup(UIMatcher.StartDayUIUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                                // Checked again for each listener, because an earlier callback in
                                // this loop may already have removed a listener's component.
                                if (listener.hasStartDayUIUniqueStateListener)
                                    listener.startDayUIUniqueStateListener.listener.StartDayUIChanged(entity.startDayUI.number);
                          }
                      }
                      else
                      {
                          var listeners = uiContext.GetGroup(UIMatcher.StartDayUIUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasStartDayUIUniqueStateListener)
                                  listener.startDayUIUniqueStateListener.listener.StartDayUIRemoved();
                          }
                      }
	              }
          }
    }
}
