/*
 * Sends a newly added upgrade-costs listener the current level and costs of its target core
 * entity, hooking the UI group's added event in Initialize and unhooking it in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWeaponUpgradeCostsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWeaponUpgradeCostsStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      // Subscribing here, not in the constructor, means only listeners added after Initialize are
      // served; any that already exist get no initial call.
      listenerGroup = uiContext2.GetGroup(UIMatcher.WeaponUpgradeCostsStateListener);
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      var targetEntity = coreContext.GetEntityWithId(listener.weaponUpgradeCostsStateListener.targetEntityId);

      if (targetEntity != null && targetEntity.hasWeaponUpgradeCosts)
        listener.weaponUpgradeCostsStateListener.listener.WeaponUpgradeCostsChanged(targetEntity.weaponUpgradeCosts.level, targetEntity.weaponUpgradeCosts.costs);
    }
  }
}
