/*
 * Forwards WeaponParts changes on core entities to the UI listeners indexed by the entity's id.
 * Each entity collected since the last run is handled once: its listeners get WeaponPartsChanged
 * with the current amount, or WeaponPartsRemoved if the component is gone.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWeaponPartsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWeaponPartsStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.WeaponParts.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        // The component is read when Execute runs, not when it changed: an amount set to 3 and
        // then to 5 before the run yields one call with 5.
        if (entity.hasWeaponParts)
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponPartsStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            // An earlier callback in this loop may have removed this listener's component, so it
            // is checked again.
            if (listener.hasWeaponPartsStateListener)
              listener.weaponPartsStateListener.listener.WeaponPartsChanged(entity.weaponParts.amount);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponPartsStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponPartsStateListener)
              listener.weaponPartsStateListener.listener.WeaponPartsRemoved();
          }
        }
      }
    }
  }
}
