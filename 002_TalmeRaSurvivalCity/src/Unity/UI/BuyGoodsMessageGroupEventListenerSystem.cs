/*
 * Relays each BuyGoodsMessage entity that gains or loses its pairing with an Id to all
 * BuyGoodsMessage group listeners. The group of entities holding both components is subscribed in
 * Initialize and released in TearDown. The listener group comes from the second context and is
 * read fresh on each event, so the current set of listeners is called.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuyGoodsMessageGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        readonly UIContext uIContext;

        readonly Entitas.IGroup<UIEntity> buyGoodsMessageGroupEventListenerGroup;

        public BuyGoodsMessageGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2)
        {
            this.uIContext = uIContext;
            buyGoodsMessageGroupEventListenerGroup = uiContext2.GetGroup(UIMatcher.BuyGoodsMessageGroupEventListener);
        }

        void Group_OnEntityRemoved(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            var buyGoodsMessage = component as BuyGoodsMessageComponent;
             // Either component can be the one that triggered the event. If it was Id, the message
             // is still on the entity and the id comes from the argument. If it was the message,
             // the reverse holds. On removal this matters because the triggering component has
             // already left the entity.
             IdComponent id = null;
            if (buyGoodsMessage == null)
            {
                buyGoodsMessage = entity.buyGoodsMessage;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            // Each listener gets the same id value and message.
            foreach (var buyGoodsMessageGroupEventListenerEntity in buyGoodsMessageGroupEventListenerGroup.GetEntities()) {
                buyGoodsMessageGroupEventListenerEntity.buyGoodsMessageGroupEventListener.listener.BuyGoodsMessageRemoved(id.value, buyGoodsMessage);
            }
        }

        void Group_OnEntityAdded(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            var buyGoodsMessage = component as BuyGoodsMessageComponent;
             IdComponent id = null;
            if (buyGoodsMessage == null)
            {
                buyGoodsMessage = entity.buyGoodsMessage;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            foreach (var buyGoodsMessageGroupEventListenerEntity in buyGoodsMessageGroupEventListenerGroup.GetEntities()) {
                buyGoodsMessageGroupEventListenerEntity.buyGoodsMessageGroupEventListener.listener.BuyGoodsMessageAdded(id.value, buyGoodsMessage);
            }
        }

        public void Initialize()
        {
            // Matches entities holding both Id and BuyGoodsMessage, so neither handler sees a
            // message without an id.
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.BuyGoodsMessage}));
            group.OnEntityAdded += this.Group_OnEntityAdded;
            group.OnEntityRemoved += this.Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // An equal matcher returns the cached group, so these handlers come off the instance
            // they were added to.
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.BuyGoodsMessage}));
            group.OnEntityAdded -= this.Group_OnEntityAdded;
            group.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
