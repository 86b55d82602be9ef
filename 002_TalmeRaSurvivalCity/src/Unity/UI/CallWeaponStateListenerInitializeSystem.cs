/*
 * Pushes the full current weapon state of a target core entity to each UI listener as it gains its
 * weapon-state listener component, using an added-event handler attached in Initialize and
 * detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWeaponStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWeaponStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      listenerGroup = uiContext2.GetGroup(UIMatcher.WeaponStateListener);
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      var targetEntity = coreContext.GetEntityWithId(listener.weaponStateListener.targetEntityId);

      // A missing target, or one without a Weapon component, yields no call, so the listener keeps
      // whatever it showed before; otherwise all nine weapon fields go out in one call.
      if (targetEntity != null && targetEntity.hasWeapon)
        listener.weaponStateListener.listener.WeaponChanged(targetEntity.weapon.weaponType, targetEntity.weapon.projectileInfo, targetEntity.weapon.range, targetEntity.weapon.cooldown, targetEntity.weapon.effectAngle, targetEntity.weapon.delay, targetEntity.weapon.snipeTarget, targetEntity.weapon.possibleTargets, targetEntity.weapon.quality);
    }
  }
}
