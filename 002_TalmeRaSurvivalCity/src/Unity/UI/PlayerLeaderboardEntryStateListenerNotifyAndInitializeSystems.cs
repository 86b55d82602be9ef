/*
 * Forwards leaderboard-entry values from meta entities to UI listener objects in two ways. The
 * reactive system collects meta entities whose PlayerLeaderboardEntry was added or removed and
 * calls each UI listener indexed under that entity's id. The initialize system handles listeners
 * created later: when a UI entity joins the listener group, it looks up the target meta entity and
 * pushes the current rank values at once. TearDown unsubscribes and needs Initialize to have run
 * first.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
// Reads from MetaEntity with .IsPlayerLeaderboardEntry = true and writes to all UIEntity with .PlayerLeaderboardEntryStateListener and DataMetaEntityId = O input entity's Id
public class NotifyPlayerLeaderboardEntryStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  /// <summary>
  /// Reused buffer that is cleared before each fill, so Execute does not allocate a list per
  /// entity.
  /// </summary>
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifyPlayerLeaderboardEntryStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    return context.CreateCollector(MetaMatcher.PlayerLeaderboardEntry.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    // Listeners are matched by id, and entity.id.value below needs the Id component.
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // The collector also keeps entities whose component was removed since the last run. Those
      // fall to the else branch and get the removed callback with no values.
      if(entity.hasPlayerLeaderboardEntry) {
        this.listeners.Clear();
        // The index result is copied first, so the callbacks run over a fixed snapshot that they
        // cannot change.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPlayerLeaderboardEntryStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // A callback earlier in this loop may strip the component from a later listener, and
          // this check skips such a listener.
          if(listener.hasPlayerLeaderboardEntryStateListener) {
            listener.playerLeaderboardEntryStateListener.listener.PlayerLeaderboardEntryChanged(entity.playerLeaderboardEntry.rankPercentage,entity.playerLeaderboardEntry.nextScoreRank);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithPlayerLeaderboardEntryStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasPlayerLeaderboardEntryStateListener) {
            listener.playerLeaderboardEntryStateListener.listener.PlayerLeaderboardEntryRemoved();
          }
        }
      }
    }
  }
}

public class CallPlayerLeaderboardEntryStateListenerInitializeSystem : IInitializeSystem , ITearDownSystem {
  private IGroup<UIEntity> listenerGroup;
  private MetaContext metaContext;
  private IContext<UIEntity> uiContext;

  public CallPlayerLeaderboardEntryStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
    this.metaContext = metaContext;
    this.uiContext = uiContext;
  }

  public void Initialize() {
    this.listenerGroup = this.uiContext.GetGroup(UIMatcher.PlayerLeaderboardEntryStateListener);
    this.listenerGroup.OnEntityAdded += this.Execute;
  }

  public void TearDown() {
    this.listenerGroup.OnEntityAdded -= this.Execute;
    this.listenerGroup = null;
  }

  private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
    var target = this.metaContext.GetEntityWithId(listener.playerLeaderboardEntryStateListener.targetEntityId);
    // A missing target, or one without the component, gets no call at all, not even a removed one.
    if (target != null) {
      if(target.hasPlayerLeaderboardEntry) {
        listener.playerLeaderboardEntryStateListener.listener.PlayerLeaderboardEntryChanged(target.playerLeaderboardEntry.rankPercentage,target.playerLeaderboardEntry.nextScoreRank);
      }
    }
  }
}

}
