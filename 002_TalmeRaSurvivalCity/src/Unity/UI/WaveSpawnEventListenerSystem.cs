/*
 * Tells every wave-spawn UI listener whenever any core entity gains or loses its WaveSpawn
 * component. It passes a collection of ids built over the WaveSpawn group, not the entities that
 * changed.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WaveSpawnEventListenerSystem : ReactiveSystem<CoreEntity>
  {
    IGroup<UIEntity> listenersGroup;
    ICollection<CoreEntityId> targets;

    public WaveSpawnEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
    {
      listenersGroup = uiContext.GetGroup(UIMatcher.WaveSpawnEventListener);

      var coreGroup = coreContext.GetGroup(CoreMatcher.WaveSpawn);
      targets = new CoreEntityIdGroupWrapper(coreGroup, coreContext);
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.WaveSpawn.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Every collected entity passes; Execute ignores the list anyway.
      return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      var listeners = listenersGroup.GetEntities();
      // One call per listener per run, however many entities changed.
      foreach (UIEntity listener in listeners)
      {
        listener.waveSpawnEventListener.listener.WaveSpawnAddedOrRemoved(targets);
      }
    }
  }
}
