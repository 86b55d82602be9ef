/*
 * Forwards every entry and exit of UI entities holding both an Id and a BuyGoldPackageMessage to
 * all listener entities in the second context. Initialize hooks two handlers onto the matching
 * group in the first context, and TearDown unhooks them, so nothing is forwarded outside that
 * window. Each handler recovers the id and the message from the event, then calls the matching
 * Added or Removed method on each listener with the id value and the message component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuyGoldPackageMessageGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        readonly UIContext uIContext;

        readonly Entitas.IGroup<UIEntity> buyGoldPackageMessageGroupEventListenerGroup;

        public BuyGoldPackageMessageGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2)
        {
            this.uIContext = uIContext;
            // Fetched once: an Entitas group stays live in its context, so listeners added later
            // still show up when GetEntities is called in the handlers.
            buyGoldPackageMessageGroupEventListenerGroup = uiContext2.GetGroup(UIMatcher.BuyGoldPackageMessageGroupEventListener);
        }

        void Group_OnEntityRemoved(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            // The component argument is whichever of the pair caused the group change, and on
            // removal it is already gone from the entity. So that one comes from the argument and
            // the other is read from the entity: if Id was removed, entity.id could no longer be
            // read.
            var buyGoldPackageMessage = component as BuyGoldPackageMessageComponent;
            IdComponent id = null;
            if (buyGoldPackageMessage == null)
            {
                buyGoldPackageMessage = entity.buyGoldPackageMessage;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            // Runs once per listener with the same id and message.
            foreach (var buyGoldPackageMessageGroupEventListenerEntity in buyGoldPackageMessageGroupEventListenerGroup.GetEntities()) {
                buyGoldPackageMessageGroupEventListenerEntity.buyGoldPackageMessageGroupEventListener.listener.BuyGoldPackageMessageRemoved(id.value, buyGoldPackageMessage);
            }
        }

        void Group_OnEntityAdded(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            var buyGoldPackageMessage = component as BuyGoldPackageMessageComponent;
            IdComponent id = null;
            if (buyGoldPackageMessage == null)
            {
                buyGoldPackageMessage = entity.buyGoldPackageMessage;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            foreach (var buyGoldPackageMessageGroupEventListenerEntity in buyGoldPackageMessageGroupEventListenerGroup.GetEntities()) {
                buyGoldPackageMessageGroupEventListenerEntity.buyGoldPackageMessageGroupEventListener.listener.BuyGoldPackageMessageAdded(id.value, buyGoldPackageMessage);
            }
        }

        public void Initialize()
        {
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.BuyGoldPackageMessage}));
            group.OnEntityAdded += this.Group_OnEntityAdded;
            group.OnEntityRemoved += this.Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Unhooking works only because GetGroup gives back the same cached group for an equal
            // matcher, the one Initialize subscribed to.
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.BuyGoldPackageMessage}));
            group.OnEntityAdded -= this.Group_OnEntityAdded;
            group.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
