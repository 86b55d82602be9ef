/*
 * Hands each new weapon-template listener the template value currently on its target core entity,
 * through a handler on the UI listener group added in Initialize and removed in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWeaponTemplateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWeaponTemplateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      listenerGroup = uiContext2.GetGroup(UIMatcher.WeaponTemplateStateListener);
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      // The target is looked up by id at the moment the listener appears; if it does not exist
      // yet, this listener receives nothing here and must wait for a later change to be reported.
      var targetEntity = coreContext.GetEntityWithId(listener.weaponTemplateStateListener.targetEntityId);

      if (targetEntity != null && targetEntity.hasWeaponTemplate)
        listener.weaponTemplateStateListener.listener.WeaponTemplateChanged(targetEntity.weaponTemplate.value);
    }
  }
}
