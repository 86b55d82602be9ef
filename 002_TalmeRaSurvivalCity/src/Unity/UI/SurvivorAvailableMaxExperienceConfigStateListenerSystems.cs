/*
 * Pushes a single maximum-experience value from meta entities to UI listener objects. The reactive
 * notifier collects meta entities whose SurvivorAvailableMaxExperienceConfig was added or removed
 * and have an id. For each one, it calls the changed callback with the current value if the
 * component is still present, or the removed callback if it is not, on every UI listener indexed
 * under that id. The initialize system handles listeners created afterwards by sending them the
 * target's current value as they enter the UI listener group. TearDown unsubscribes that handler.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class SurvivorAvailableMaxExperienceConfigStateListenerSystems : Systems {
  public SurvivorAvailableMaxExperienceConfigStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifySurvivorAvailableMaxExperienceConfigStateListenerOnChangeSystem(metaContext, uiContext));
    Add(new CallSurvivorAvailableMaxExperienceConfigStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsSurvivorAvailableMaxExperienceConfig = true and writes to all UIEntity with .SurvivorAvailableMaxExperienceConfigStateListener and DataMetaEntityId = O input entity's Id
public class NotifySurvivorAvailableMaxExperienceConfigStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  /// <summary>
  /// One buffer per system instance, reused for each collected entity.
  /// </summary>
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifySurvivorAvailableMaxExperienceConfigStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.SurvivorAvailableMaxExperienceConfig.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    // Without this filter, entity.id.value would be read on entities that have no Id component.
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // Both branches fetch the same listener set. Only the callback differs, based on whether the
      // component survived until this run.
      if(entity.hasSurvivorAvailableMaxExperienceConfig) {
        this.listeners.Clear();
        // The copy means callbacks run over listeners fixed at this point.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorAvailableMaxExperienceConfigStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // Rechecked per listener, because an earlier callback in the loop may remove this
          // component from it.
          if(listener.hasSurvivorAvailableMaxExperienceConfigStateListener) {
            listener.survivorAvailableMaxExperienceConfigStateListener.listener.SurvivorAvailableMaxExperienceConfigChanged(entity.survivorAvailableMaxExperienceConfig.value);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorAvailableMaxExperienceConfigStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasSurvivorAvailableMaxExperienceConfigStateListener) {
            listener.survivorAvailableMaxExperienceConfigStateListener.listener.SurvivorAvailableMaxExperienceConfigRemoved();
          }
        }
      }
    }
  }
}

public class CallSurvivorAvailableMaxExperienceConfigStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallSurvivorAvailableMaxExperienceConfigStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    // The group contains UI entities that currently have the listener component, and the handler
    // below fires when one is added.
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.SurvivorAvailableMaxExperienceConfigStateListener);
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    // Unsubscribes the same delegate that Initialize added. If Initialize never ran, listenerGroup
    // is still null here.
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    // Looks up the target meta entity through the id held by the listener component.
    var target = this.metaContext.GetEntityWithId(listener.survivorAvailableMaxExperienceConfigStateListener.targetEntityId);
    if (target != null) {
      // Sends nothing when the target lacks the component, because no value exists to report.
      if(target.hasSurvivorAvailableMaxExperienceConfig) {
        listener.survivorAvailableMaxExperienceConfigStateListener.listener.SurvivorAvailableMaxExperienceConfigChanged(target.survivorAvailableMaxExperienceConfig.value);
      }
    }
  }
}

}
