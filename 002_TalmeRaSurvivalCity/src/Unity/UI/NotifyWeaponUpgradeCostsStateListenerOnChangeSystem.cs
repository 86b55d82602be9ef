/*
 * Pushes weapon upgrade cost changes from core entities to the UI listeners indexed by each
 * entity's id. The reactive trigger fires when the component is added or removed, and Execute
 * sends level and costs when it is present, or WeaponUpgradeCostsRemoved when it is not.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWeaponUpgradeCostsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWeaponUpgradeCostsStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.WeaponUpgradeCosts.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Without an Id there is no key to find listeners by, so such entities are dropped.
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        // Example: if two UI listeners are indexed under an entity's id and its WeaponUpgradeCosts
        // was removed, the else branch calls WeaponUpgradeCostsRemoved on both.
        if (entity.hasWeaponUpgradeCosts)
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponUpgradeCostsStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponUpgradeCostsStateListener)
              listener.weaponUpgradeCostsStateListener.listener.WeaponUpgradeCostsChanged(entity.weaponUpgradeCosts.level, entity.weaponUpgradeCosts.costs);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponUpgradeCostsStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponUpgradeCostsStateListener)
              listener.weaponUpgradeCostsStateListener.listener.WeaponUpgradeCostsRemoved();
          }
        }
      }
    }
  }
}
