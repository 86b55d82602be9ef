/*
 * Relays Weapon component changes on core entities to the UI listeners registered under that
 * entity's id. All nine weapon fields are sent on add or change, and WeaponRemoved on removal;
 * collected entities lacking an Id are filtered out because the lookup needs it.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWeaponStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWeaponStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Weapon.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        // Presence at Execute time decides the branch, so a Weapon added and removed again before
        // the run produces only WeaponRemoved.
        if (entity.hasWeapon)
        {
          listeners.Clear();
          // Copying into the shared buffer keeps the loop independent of listener components
          // changed by the callbacks themselves.
          listeners.AddRange(uiContext.GetEntitiesWithWeaponStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponStateListener)
              listener.weaponStateListener.listener.WeaponChanged(entity.weapon.weaponType, entity.weapon.projectileInfo, entity.weapon.range, entity.weapon.cooldown, entity.weapon.effectAngle, entity.weapon.delay, entity.weapon.snipeTarget, entity.weapon.possibleTargets, entity.weapon.quality);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponStateListener)
              listener.weaponStateListener.listener.WeaponRemoved();
          }
        }
      }
    }
  }
}
