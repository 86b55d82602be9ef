/*
 * Sends a UI listener the current walk speed of its target core entity as soon as the listener
 * component appears, so it does not wait for a change. TearDown detaches the handler that
 * Initialize attached.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class CallWalkSpeedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
  {
    IGroup<UIEntity> listenerGroup;
    CoreContext coreContext;
    IContext<UIEntity> uiContext2;

    public CallWalkSpeedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
    {
      this.coreContext = coreContext;
      this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
      listenerGroup = uiContext2.GetGroup(UIMatcher.WalkSpeedStateListener);
      // Listeners already in the group at this point get no call; only entities that join later
      // do.
      listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
      listenerGroup.OnEntityAdded -= Execute;
      listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
      var targetEntity = coreContext.GetEntityWithId(listener.walkSpeedStateListener.targetEntityId);

      if (targetEntity != null && targetEntity.hasWalkSpeed)
        listener.walkSpeedStateListener.listener.WalkSpeedChanged(targetEntity.walkSpeed.value);
    }
  }
}
