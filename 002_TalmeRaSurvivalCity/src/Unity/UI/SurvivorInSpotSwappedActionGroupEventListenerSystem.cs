/*
 * Forwards changes to the survivor-in-spot swapped-action data of UI entities to registered
 * listener objects. Initialize subscribes to the group of entities in the first context that carry
 * both an Id and a SurvivorInSpotSwappedAction. Each add to or remove from that group is passed on
 * to every listener entity in the second context's listener group at that moment. TearDown removes
 * the same two handlers, so it belongs after Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorInSpotSwappedActionGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        UIContext uIContext;

        /// <summary>
        /// Listener entities from the second context. Membership is read fresh on each event, so
        /// listeners added after Initialize are still notified.
        /// </summary>
        IGroup<UIEntity> survivorInSpotSwappedActionGroupEventListenerGroup;

        public SurvivorInSpotSwappedActionGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2)
        {
            this.uIContext = uIContext;

            survivorInSpotSwappedActionGroupEventListenerGroup =
                uiContext2.GetGroup(UIMatcher.SurvivorInSpotSwappedActionGroupEventListener);
        }

        /// <summary>
        /// On removal, the component passed in can be the one just removed, which the entity no
        /// longer holds, so it is used first. The entity is read only for the other member of the
        /// Id and action pair.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            SurvivorInSpotSwappedActionComponent survivorInSpotSwappedAction = component as SurvivorInSpotSwappedActionComponent;
            if (survivorInSpotSwappedAction == null) 
            {
                survivorInSpotSwappedAction = entity.survivorInSpotSwappedAction;
            }
            IdComponent id = component as IdComponent;
            if (id == null) 
            {
                id = entity.id;
            }

            // GetEntities hands back an array of the members at this moment, so a callback that
            // adds or removes listener entities does not disturb this loop.
            foreach(UIEntity eventListener in survivorInSpotSwappedActionGroupEventListenerGroup.GetEntities())
            {
                eventListener.survivorInSpotSwappedActionGroupEventListener.listener.SurvivorInSpotSwappedActionRemoved(id.value, survivorInSpotSwappedAction);
            }
        }

        void Group_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            SurvivorInSpotSwappedActionComponent survivorInSpotSwappedAction = component as SurvivorInSpotSwappedActionComponent;
            if (survivorInSpotSwappedAction == null) 
            {
                survivorInSpotSwappedAction = entity.survivorInSpotSwappedAction;
            }
            IdComponent id = component as IdComponent;
            if (id == null) 
            {
                id = entity.id;
            }

            foreach(UIEntity eventListener in survivorInSpotSwappedActionGroupEventListenerGroup.GetEntities())
            {
                eventListener.survivorInSpotSwappedActionGroupEventListener.listener.SurvivorInSpotSwappedActionAdded(id.value, survivorInSpotSwappedAction);
            }
        }

        public void Initialize()
        {
            IGroup<UIEntity> targetGroup = uIContext.GetGroup(UIMatcher.AllOf(
                new IMatcher<UIEntity>[] 
                {
                    UIMatcher.Id,
                    UIMatcher.SurvivorInSpotSwappedAction,
                }));
            targetGroup.OnEntityAdded += Group_OnEntityAdded;
            targetGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // Builds the same matcher as Initialize so that GetGroup returns the group the
            // handlers were attached to, and they can be detached from it.
            IGroup<UIEntity> targetGroup = uIContext.GetGroup(UIMatcher.AllOf(
                new IMatcher<UIEntity>[] 
                {
                    UIMatcher.Id,
                    UIMatcher.SurvivorInSpotSwappedAction,
                }));
            targetGroup.OnEntityAdded -= Group_OnEntityAdded;
            targetGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }

    }
}
