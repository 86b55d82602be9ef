/*
 * Gives each newly added weapon-parts listener the current parts amount of the core entity it
 * targets, by hooking the UI group's added event in Initialize and removing the hook in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWeaponPartsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWeaponPartsStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      listenerGroup = uiContext2.GetGroup(UIMatcher.WeaponPartsStateListener);
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      // TearDown relies on Initialize having run first, because it dereferences the group stored
      // there; clearing the field afterwards drops that reference.
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      var targetEntity = coreContext.GetEntityWithId(listener.weaponPartsStateListener.targetEntityId);

      if (targetEntity != null && targetEntity.hasWeaponParts)
        listener.weaponPartsStateListener.listener.WeaponPartsChanged(targetEntity.weaponParts.amount);
    }
  }
}
