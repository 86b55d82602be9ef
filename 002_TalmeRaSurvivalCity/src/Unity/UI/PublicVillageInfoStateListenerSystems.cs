/*
 * Pushes public village state, namely day number, perished flag, main building level and the last
 * won night in UTC seconds, from meta entities to UI listener objects. The reactive notifier sends
 * changes and removals of PublicVillageInfo to the listeners indexed under the meta entity's id.
 * The initialize system sends the current values to each listener as soon as it joins the UI
 * listener group. Both systems are created by the grouping class. TearDown unsubscribes the group
 * handler and needs Initialize to have run first.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class PublicVillageInfoStateListenerSystems : Systems {
  public PublicVillageInfoStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifyPublicVillageInfoStateListenerOnChangeSystem(metaContext, uiContext));
    Add(new CallPublicVillageInfoStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsPublicVillageInfo = true and writes to all UIEntity with .PublicVillageInfoStateListener and DataMetaEntityId = O input entity's Id
public class NotifyPublicVillageInfoStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  /// <summary>
  /// Reusable buffer holding the listener snapshot for the entity that is currently being
  /// processed.
  /// </summary>
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifyPublicVillageInfoStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.PublicVillageInfo.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    // Entities without an id are dropped, because listeners are found by entity.id.value.
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // For example, if meta entity 7 loses PublicVillageInfo, every UI entity indexed under 7
      // gets PublicVillageInfoRemoved. If 7 has the component when this runs, they get all four
      // current fields instead.
      if(entity.hasPublicVillageInfo) {
        this.listeners.Clear();
        // Copy first so that callbacks iterate a fixed list, even if they add or remove listener
        // entities.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPublicVillageInfoStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // A callback earlier in the loop can remove this component from a later listener in the
          // snapshot, so the check is repeated per listener.
          if(listener.hasPublicVillageInfoStateListener) {
            listener.publicVillageInfoStateListener.listener.PublicVillageInfoChanged(entity.publicVillageInfo.dayNumber, entity.publicVillageInfo.isPerished, entity.publicVillageInfo.mainBuildingLevel, entity.publicVillageInfo.lastWonNightUtcSeconds);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPublicVillageInfoStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasPublicVillageInfoStateListener) {
            listener.publicVillageInfoStateListener.listener.PublicVillageInfoRemoved();
          }
        }
      }
    }
  }
}

public class CallPublicVillageInfoStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallPublicVillageInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.PublicVillageInfoStateListener);
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    // Runs once per listener as it enters the group and gives it the current state without waiting
    // for a change.
    var target = this.metaContext.GetEntityWithId(listener.publicVillageInfoStateListener.targetEntityId);
    // A missing target, or one without the component, gets no call. The notifier reaches the
    // listener later if the component is added.
    if (target != null) {
      if(target.hasPublicVillageInfo) {
        listener.publicVillageInfoStateListener.listener.PublicVillageInfoChanged(target.publicVillageInfo.dayNumber, target.publicVillageInfo.isPerished, target.publicVillageInfo.mainBuildingLevel, target.publicVillageInfo.lastWonNightUtcSeconds);
      }
    }
  }
}

}
