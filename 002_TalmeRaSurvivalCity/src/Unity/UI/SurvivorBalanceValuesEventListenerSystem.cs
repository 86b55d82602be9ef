/*
 * Tells group-wide UI listeners whenever SurvivorBalanceValues is added to or removed from any
 * meta entity. Instead of per-entity values, each listener receives one collection of MetaEntityId
 * values built from the group of meta entities that have the component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {

// Reads from MetaEntity with .SurvivorBalanceValues and writes to all UIEntity with .SurvivorBalanceValuesEventListener
public class SurvivorBalanceValuesEventListenerSystem : ReactiveSystem<MetaEntity>{
  private IGroup<UIEntity> listenersGroup;
  // target entities wrapped into MetaEntityIdGroupWrapper
  private ICollection<MetaEntityId> targets;

  public SurvivorBalanceValuesEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext){
    this.listenersGroup = uiContext.GetGroup(UIMatcher.SurvivorBalanceValuesEventListener);
    var targetEntities = metaContext.GetGroup(MetaMatcher.SurvivorBalanceValues);
    this.targets = new MetaEntityIdGroupWrapper(targetEntities, metaContext);
  }

  protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context){
    return context.CreateCollector(MetaMatcher.SurvivorBalanceValues.AddedOrRemoved());
  }

  protected override bool Filter(MetaEntity entity){
    // All collected entities are accepted, including ones without an id, because Execute does not
    // read them.
    return true;
  }

  protected override void Execute(List<MetaEntity> entities){
    // A batch of several changed entities still produces one callback per listener.
    var listeners = this.listenersGroup.GetEntities();
    foreach (var listener in listeners) {
      listener.survivorBalanceValuesEventListener.listener.SurvivorBalanceValuesAddedOrRemoved(this.targets);
    }
  }
}

}
