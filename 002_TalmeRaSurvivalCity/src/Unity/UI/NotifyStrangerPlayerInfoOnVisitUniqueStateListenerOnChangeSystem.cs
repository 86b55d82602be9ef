/*
 * Relays stranger-player-info changes to every listener. When the component is added, each
 * listener gets the display name and level; when it is removed, each gets a removal call. Entities
 * are collected from the base-constructor context and listeners from the second context. The
 * branch depends on the entity's state when Execute runs, so adding and then removing the
 * component within one interval yields only the removal.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStrangerPlayerInfoOnVisitUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
          readonly UIContext uiContext;

          public NotifyStrangerPlayerInfoOnVisitUniqueStateListenerOnChangeSystem(UIContext targetContext 
	                    , UIContext uiContext2
                      ) : base(targetContext)
          {
              uiContext = uiContext2;
          }

          protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
          {
              return context.CreateCollector(
                      UIMatcher.StrangerPlayerInfoOnVisit.AddedOrRemoved());
          }

          /// <summary>
          /// Passing every entity keeps removals in play; filtering on the component would drop
          /// them.
          /// </summary>
          protected override bool Filter(UIEntity entity)
          {
              return true;
          }

          protected override void Execute(List<UIEntity> entities)
          {
                  foreach (var entity in entities) 
	              {
                      if (entity.hasStrangerPlayerInfoOnVisit)
                      {
                          // The group is looked up again for each collected entity, so listeners
                          // added by a previous callback are called for later entities.
                          var listeners = uiContext.GetGroup(UIMatcher.StrangerPlayerInfoOnVisitUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                                // Guards against a callback earlier in this loop having removed
                                // another listener's component.
                                if (listener.hasStrangerPlayerInfoOnVisitUniqueStateListener)
                                    listener.strangerPlayerInfoOnVisitUniqueStateListener.listener.StrangerPlayerInfoOnVisitChanged(entity.strangerPlayerInfoOnVisit.displayName, entity.strangerPlayerInfoOnVisit.level);
                          }
                      }
                      else
                      {
                          // The removed component's values are no longer readable here, so
                          // listeners receive only the bare notice.
                          var listeners = uiContext.GetGroup(UIMatcher.StrangerPlayerInfoOnVisitUniqueStateListener).GetEntities();
                          foreach (var listener in listeners) 
                          { 
                              if (listener.hasStrangerPlayerInfoOnVisitUniqueStateListener)
                                  listener.strangerPlayerInfoOnVisitUniqueStateListener.listener.StrangerPlayerInfoOnVisitRemoved();
                          }
                      }
	              }
          }
    }
}
