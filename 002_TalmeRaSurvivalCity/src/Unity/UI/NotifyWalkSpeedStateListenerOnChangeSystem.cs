/*
 * Reports walk speed changes on core entities to the UI listeners registered under each entity's
 * id. A reactive collector gathers entities whose WalkSpeed component was added or removed, and
 * Execute calls WalkSpeedChanged with the current value, or WalkSpeedRemoved when the component is
 * gone.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWalkSpeedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWalkSpeedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.WalkSpeed.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Listeners are looked up by id, so entities without an Id are skipped.
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        if (entity.hasWalkSpeed)
        {
          listeners.Clear();
          // The matches are copied into a reused buffer so that callbacks which add or remove
          // listener components don't alter the set being looped over.
          listeners.AddRange(uiContext.GetEntitiesWithWalkSpeedStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWalkSpeedStateListener)
              listener.walkSpeedStateListener.listener.WalkSpeedChanged(entity.walkSpeed.value);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWalkSpeedStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWalkSpeedStateListener)
              listener.walkSpeedStateListener.listener.WalkSpeedRemoved();
          }
        }
      }
    }
  }
}
