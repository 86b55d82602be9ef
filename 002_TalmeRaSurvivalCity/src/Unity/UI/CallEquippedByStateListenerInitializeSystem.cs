/*
 * When a UI entity gains EquippedByStateListener, the listener is sent the id of whatever
 * currently equips its target core entity, so it starts in sync;
 * NotifyEquippedByStateListenerOnChangeSystem reports later changes and removals. Initialize must
 * run before TearDown, which dereferences and then clears the group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallEquippedByStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallEquippedByStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext.GetGroup(UIMatcher.EquippedByStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = this.coreContext.GetEntityWithId(listener.equippedByStateListener.targetEntityId);
            // Only the equipping entity's id is passed on; an unknown target, or one without
            // EquippedBy, produces no call.
            if (entity != null && entity.hasEquippedBy)
            {
                listener.equippedByStateListener.listener.EquippedByChanged(entity.equippedBy.entityId);
            }
        }
    }
}
