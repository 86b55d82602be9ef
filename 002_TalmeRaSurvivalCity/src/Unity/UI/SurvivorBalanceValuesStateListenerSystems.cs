/*
 * Forwards survivor balance values, a survivor template id and a value, from meta entities to UI
 * listener objects indexed under the meta entity's id. The grouping class adds the reactive
 * notifier and an initialize system. The notifier collects meta entities whose
 * SurvivorBalanceValues was added or removed and sends either the current fields or a removed
 * callback.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class SurvivorBalanceValuesStateListenerSystems : Systems {
  public SurvivorBalanceValuesStateListenerSystems (MetaContext metaContext, UIContext uiContext) {
    Add(new NotifySurvivorBalanceValuesStateListenerOnChangeSystem(metaContext, uiContext));
    Add(new CallSurvivorBalanceValuesStateListenerInitializeSystem(uiContext, metaContext));
  }
}

// Reads from MetaEntity with .IsSurvivorBalanceValues = true and writes to all UIEntity with .SurvivorBalanceValuesStateListener and DataMetaEntityId = O input entity's Id
public class NotifySurvivorBalanceValuesStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
  private UIContext uiContext;
  private List<UIEntity> listeners = new List<UIEntity>();
  public NotifySurvivorBalanceValuesStateListenerOnChangeSystem (MetaContext targetContext, UIContext uiContext) : base(targetContext) {
    this.uiContext = uiContext;
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
    // SurvivorBalanceValuesEventListenerSystem builds its own collector on the same component, so
    // one change reaches both per-id and group-wide listeners.
    return context.CreateCollector(MetaMatcher.SurvivorBalanceValues.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity) {
    return entity.hasId;
  }

  protected override void Execute(List<MetaEntity> entities) {
    foreach(var entity in entities) {
      // A component removed since collection falls to the else branch.
      if(entity.hasSurvivorBalanceValues) {
        this.listeners.Clear();
        // The index result is copied so that callbacks run over a fixed snapshot.
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorBalanceValuesStateListener(entity.id.value));
        foreach (var listener in listeners) {
          // Skips a listener whose component an earlier callback removed.
          if(listener.hasSurvivorBalanceValuesStateListener) {
            listener.survivorBalanceValuesStateListener.listener.SurvivorBalanceValuesChanged(entity.survivorBalanceValues.survivorTemplateId, entity.survivorBalanceValues.value);
          }
        }
      }
      else {
        this.listeners.Clear();
        this.listeners.AddRange(this.uiContext.GetEntitiesWithSurvivorBalanceValuesStateListener(entity.id.value));
        foreach (var listener in listeners) {
          if(listener.hasSurvivorBalanceValuesStateListener) {
            listener.survivorBalanceValuesStateListener.listener.SurvivorBalanceValuesRemoved();
          }
        }
      }
    }
  }
}

}
