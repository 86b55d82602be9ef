/*
 * Mirrors every Id-plus-CollectableResourceInfo entity that enters or leaves its group to all
 * CollectableResourceInfo group listeners in the second context. Initialize subscribes both
 * handlers and TearDown removes them. Between those calls, each entry reaches listeners as Added
 * and each exit as Removed, each with the entity's id value and its info component.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CollectableResourceInfoGroupEventListenerSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        readonly UIContext uIContext;

        readonly Entitas.IGroup<UIEntity> collectableResourceInfoGroupEventListenerGroup;

        public CollectableResourceInfoGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2)
        {
            this.uIContext = uIContext;
            // This listener group is live, so each event reaches whichever listeners exist at that
            // moment.
            collectableResourceInfoGroupEventListenerGroup = uiContext2.GetGroup(UIMatcher.CollectableResourceInfoGroupEventListener);
        }

        void Group_OnEntityRemoved(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            // The triggering component is one of the two in the AllOf matcher. On removal it is no
            // longer on the entity, so it is taken from the argument while the other is read from
            // the entity. For example, removing Id sends the removed IdComponent's value along
            // with the info still on the entity.
            var collectableResourceInfo = component as CollectableResourceInfoComponent;
             IdComponent id = null;
            if (collectableResourceInfo == null)
            {
                collectableResourceInfo = entity.collectableResourceInfo;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            // Every listener is called in turn with the same id and info.
            foreach (var collectableResourceInfoGroupEventListenerEntity in collectableResourceInfoGroupEventListenerGroup.GetEntities()) {
                collectableResourceInfoGroupEventListenerEntity.collectableResourceInfoGroupEventListener.listener.CollectableResourceInfoRemoved(id.value, collectableResourceInfo);
            }
        }

        void Group_OnEntityAdded(Entitas.IGroup<UIEntity> group, UIEntity entity, int index, Entitas.IComponent component)
        {
            var collectableResourceInfo = component as CollectableResourceInfoComponent;
             IdComponent id = null;
            if (collectableResourceInfo == null)
            {
                collectableResourceInfo = entity.collectableResourceInfo;
                id = component as IdComponent;
            }
            else
            {
                id = entity.id;
            }
            foreach (var collectableResourceInfoGroupEventListenerEntity in collectableResourceInfoGroupEventListenerGroup.GetEntities()) {
                collectableResourceInfoGroupEventListenerEntity.collectableResourceInfoGroupEventListener.listener.CollectableResourceInfoAdded(id.value, collectableResourceInfo);
            }
        }

        public void Initialize()
        {
            // Requiring both Id and CollectableResourceInfo ensures the handlers always have an id
            // to pass on.
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.CollectableResourceInfo}));
            group.OnEntityAdded += this.Group_OnEntityAdded;
            group.OnEntityRemoved += this.Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Relies on the context caching groups by matcher, so this is the same group
            // Initialize subscribed to.
            var group = uIContext.GetGroup(UIMatcher.AllOf(new Entitas.IMatcher<UIEntity>[] {UIMatcher.Id, UIMatcher.CollectableResourceInfo}));
            group.OnEntityAdded -= this.Group_OnEntityAdded;
            group.OnEntityRemoved -= this.Group_OnEntityRemoved;
        }
    }
}
