/*
 * Pushes a survivor's available configuration, a template id and a level, from meta entities to UI
 * listener objects. The reactive notifier collects meta entities whose SurvivorAvailableConfig was
 * added or removed, keeps those with an id, and calls the changed or removed callback on each UI
 * listener indexed under that id. The initialize system watches the UI listener group and gives
 * each newly added listener the target's current template id and level. The grouping class creates
 * both systems from the same meta and UI contexts.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class SurvivorAvailableConfigStateListenerSystems : Systems {
  public SurvivorAvailableConfigStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifySurvivorAvailableConfigStateListenerOnChangeSystem(metaContext, uiContext));
    Add(new CallSurvivorAvailableConfigStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsSurvivorAvailableConfig = true and writes to all UIEntity with .SurvivorAvailableConfigStateListener and DataMetaEntityId = O input entity's Id
public class NotifySurvivorAvailableConfigStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  /// <summary>
  /// The buffer is cleared before each use, so it only ever holds listeners for one meta entity.
  /// </summary>
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifySurvivorAvailableConfigStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.SurvivorAvailableConfig.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    // The Id component is needed for the id index lookup in Execute.
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // A component added and then removed before this run reaches the removed branch, because
      // only its state at run time is checked.
      if(entity.hasSurvivorAvailableConfig) {
        this.listeners.Clear();
        // The listeners are snapshotted here, so callbacks that change listener entities do not
        // alter this loop.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorAvailableConfigStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // Skips a listener whose component an earlier callback removed.
          if(listener.hasSurvivorAvailableConfigStateListener) {
            listener.survivorAvailableConfigStateListener.listener.SurvivorAvailableConfigChanged(entity.survivorAvailableConfig.templateId,entity.survivorAvailableConfig.level);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorAvailableConfigStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasSurvivorAvailableConfigStateListener) {
            listener.survivorAvailableConfigStateListener.listener.SurvivorAvailableConfigRemoved();
          }
        }
      }
    }
  }
}

public class CallSurvivorAvailableConfigStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallSurvivorAvailableConfigStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.SurvivorAvailableConfigStateListener);
    // Subscribing at Initialize means listeners created before then are never passed through this
    // handler.
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    // The target is found by the id stored in the listener component. If none is found, nothing
    // happens.
    var target = this.metaContext.GetEntityWithId(listener.survivorAvailableConfigStateListener.targetEntityId);
    if (target != null) {
      // An existing target without the component gets no removed callback either, so the listener
      // keeps whatever state it started with.
      if(target.hasSurvivorAvailableConfig) {
        listener.survivorAvailableConfigStateListener.listener.SurvivorAvailableConfigChanged(target.survivorAvailableConfig.templateId,target.survivorAvailableConfig.level);
      }
    }
  }
}

}
