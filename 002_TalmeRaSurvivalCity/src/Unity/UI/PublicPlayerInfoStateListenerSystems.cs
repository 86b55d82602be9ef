/*
 * Pushes a player's public level and display name from meta entities to UI listener objects. The
 * grouping class runs a reactive notifier and an initialize system together. The notifier reacts
 * when PublicPlayerInfo is added to or removed from a meta entity that has an id, and calls the
 * changed or removed callback on every UI listener indexed under that id. The initialize system
 * subscribes to the UI listener group, so a listener that joins later gets the target's current
 * values straight away.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class PublicPlayerInfoStateListenerSystems : Systems {
  public PublicPlayerInfoStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifyPublicPlayerInfoStateListenerOnChangeSystem(metaContext, uiContext));
    // Entitas Systems forwards Initialize and TearDown to children that implement them, so this
    // child subscribes when the parent is initialized.
    Add(new CallPublicPlayerInfoStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsPublicPlayerInfo = true and writes to all UIEntity with .PublicPlayerInfoStateListener and DataMetaEntityId = O input entity's Id
public class NotifyPublicPlayerInfoStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  /// <summary>
  /// Shared buffer that is cleared and refilled for each collected entity.
  /// </summary>
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifyPublicPlayerInfoStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.PublicPlayerInfo.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // If the component is present at run time, listeners get its current level and name. If it
      // is absent, it was removed after collection, and listeners only get
      // PublicPlayerInfoRemoved.
      if(entity.hasPublicPlayerInfo) {
        this.listeners.Clear();
        // The listeners are copied before any callback runs, so changes a callback makes to the
        // index do not affect this pass.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPublicPlayerInfoStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // Skips a listener whose component was taken off by an earlier callback in the same
          // loop.
          if(listener.hasPublicPlayerInfoStateListener) {
            listener.publicPlayerInfoStateListener.listener.PublicPlayerInfoChanged(entity.publicPlayerInfo.level, entity.publicPlayerInfo.displayName);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPublicPlayerInfoStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasPublicPlayerInfoStateListener) {
            listener.publicPlayerInfoStateListener.listener.PublicPlayerInfoRemoved();
          }
        }
      }
    }
  }
}

public class CallPublicPlayerInfoStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallPublicPlayerInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.PublicPlayerInfoStateListener);
    // Only additions to the group are handled. A listener that leaves the group gets no call.
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    // The lookup uses the listener's targetEntityId. If no meta entity has that id, nothing is
    // sent.
    var target = this.metaContext.GetEntityWithId(listener.publicPlayerInfoStateListener.targetEntityId);
    if (target != null) {
      if(target.hasPublicPlayerInfo) {
        listener.publicPlayerInfoStateListener.listener.PublicPlayerInfoChanged(target.publicPlayerInfo.level, target.publicPlayerInfo.displayName);
      }
    }
  }
}

}
