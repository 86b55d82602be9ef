/*
 * Reports a flag, SurvivorAvailableMaxLevelConfig, from meta entities to UI listener objects. The
 * reactive notifier triggers when the flag is set or cleared on a meta entity with an id and
 * passes its current value to every UI listener indexed under that id, so one callback covers both
 * directions. The initialize system tells each new listener true when its target has the flag set.
 * If the target is missing or the flag is clear, the listener gets no call.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class SurvivorAvailableMaxLevelConfigStateListenerSystems : Systems {
  public SurvivorAvailableMaxLevelConfigStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifySurvivorAvailableMaxLevelConfigStateListenerOnChangeSystem(metaContext, uiContext));
    Add(new CallSurvivorAvailableMaxLevelConfigStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsSurvivorAvailableMaxLevelConfig = true and writes to all UIEntity with .SurvivorAvailableMaxLevelConfigStateListener and DataMetaEntityId = O input entity's Id
public class NotifySurvivorAvailableMaxLevelConfigStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  public NotifySurvivorAvailableMaxLevelConfigStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.SurvivorAvailableMaxLevelConfig.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    // The id is required for the listener index lookup below.
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // A fresh list is built per entity. It is a snapshot of the index result, so callbacks
      // cannot change the set being looped over.
      var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithSurvivorAvailableMaxLevelConfigStateListener(entity.id.value));
      foreach (var listener in listeners) {
        // Skips a listener whose component an earlier callback removed.
        if(listener.hasSurvivorAvailableMaxLevelConfigStateListener) {
          // For example, if the flag is cleared on meta entity 3, each listener indexed under 3
          // gets false, and if the flag is set again later, they get true.
          listener.survivorAvailableMaxLevelConfigStateListener.listener.IsSurvivorAvailableMaxLevelConfigChanged(entity.isSurvivorAvailableMaxLevelConfig);
        }
      }
    }
  }
}

public class CallSurvivorAvailableMaxLevelConfigStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallSurvivorAvailableMaxLevelConfigStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.SurvivorAvailableMaxLevelConfigStateListener);
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    var target = this.metaContext.GetEntityWithId(listener.survivorAvailableMaxLevelConfigStateListener.targetEntityId);
    if (target != null) {
      // Only a set flag is reported, so a new listener whose target has the flag clear gets no
      // call.
      if(target.isSurvivorAvailableMaxLevelConfig) {
        listener.survivorAvailableMaxLevelConfigStateListener.listener.IsSurvivorAvailableMaxLevelConfigChanged(true);
      }
    }
  }
}

}
