/*
 * Replays all BuyGoodsMessage entities that already exist to each newly added group listener, as
 * if each had just been added. It is reactive on the listener component being added in the base
 * context. Later changes are left to the live forwarding system.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyBuyGoodsMessageGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        readonly UIContext uIContext;

        readonly Entitas.IGroup<UIEntity> buyGoodsMessageGroup;

        public NotifyBuyGoodsMessageGroupEventListenerSystem(UIContext uiContext2, UIContext uIContext) : base(uiContext2)
        {
            this.uIContext = uIContext;
            buyGoodsMessageGroup = this.uIContext.GetGroup(UIMatcher.BuyGoodsMessage);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuyGoodsMessageGroupEventListener.Added());
        }

        /// <summary>
        /// Drops listeners that lost their component between collection and Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyGoodsMessageGroupEventListener;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var entity in entities) {                
                // The whole current message group is replayed, so one new listener gets one Added
                // call per existing message.
                foreach (var buyGoodsMessageEntity in buyGoodsMessageGroup.GetEntities())
                {
                    entity.buyGoodsMessageGroupEventListener.listener.BuyGoodsMessageAdded(buyGoodsMessageEntity.id.value, buyGoodsMessageEntity.buyGoodsMessage);
                }
            }
        }
    }
}
