/*
 * When a CollectableResourceInfo group listener is added, sends it one Added call for each entity
 * already holding CollectableResourceInfo. The trigger is the listener component being added in
 * the base context, and the info group is read from the other context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyCollectableResourceInfoGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity> {
        readonly UIContext uIContext;

        readonly Entitas.IGroup<UIEntity> collectableResourceInfoGroup;

        public NotifyCollectableResourceInfoGroupEventListenerSystem(UIContext uiContext2, UIContext uIContext) : base(uiContext2)
        {
            this.uIContext = uIContext;
            collectableResourceInfoGroup = this.uIContext.GetGroup(UIMatcher.CollectableResourceInfo);
        }

        protected override Entitas.ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.CollectableResourceInfoGroupEventListener.Added());
        }

        protected override bool Filter(UIEntity entity)
        {
            // A listener removed before Execute would have no component to call, so it is skipped.
            return entity.hasCollectableResourceInfoGroupEventListener;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (var entity in entities) {                
                foreach (var collectableResourceInfoEntity in collectableResourceInfoGroup.GetEntities())
                {
                    // Each existing info entity is sent with its id value, the same arguments the
                    // live forwarding system uses.
                    entity.collectableResourceInfoGroupEventListener.listener.CollectableResourceInfoAdded(collectableResourceInfoEntity.id.value, collectableResourceInfoEntity.collectableResourceInfo);
                }
            }
        }
    }
}
