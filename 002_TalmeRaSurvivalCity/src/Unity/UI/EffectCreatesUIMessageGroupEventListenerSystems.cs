/*
 * Keeps UI listener entities told about every core entity that has both Id and
 * EffectCreatesUIMessage. The Systems group adds two parts in order. The first is a reactive UI
 * system that, when a UI entity gains the listener component, replays each matching core entity to
 * it as added. The second is an initialize/teardown system that hooks the core group's add and
 * remove events and broadcasts each one to all current listeners. The replay covers entries that
 * existed before the listener, and the hooks cover later changes.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EffectCreatesUIMessageGroupEventListenerSystems : Systems
    {
        public EffectCreatesUIMessageGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyEffectCreatesUIMessageGroupEventListenerSystem(uiContext, coreContext));
            Add(new EffectCreatesUIMessageGroupEventListenerSystem(coreContext, uiContext));
        }
    }

    public class NotifyEffectCreatesUIMessageGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;
        IGroup<CoreEntity> effectCreatesUIMessageGroup;

        public NotifyEffectCreatesUIMessageGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            // Entitas caches groups per matcher and keeps them current, so fetching once here
            // still gives live membership when Execute later calls GetEntities.
            this.effectCreatesUIMessageGroup = this.coreContext.GetGroup(CoreMatcher.EffectCreatesUIMessage);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.EffectCreatesUIMessageGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasEffectCreatesUIMessageGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // A core entity that joined the group after the listener was added, but before
                // this system ran, is reported twice: once by the live hook and once by this
                // replay.
                var entityArray = effectCreatesUIMessageGroup.GetEntities();
                foreach (var entity in entityArray)
                {
                    e.effectCreatesUIMessageGroupEventListener.listener.EffectCreatesUIMessageAdded(entity.id.value, entity.effectCreatesUIMessage);
                }
            }
        }
    }

    public class EffectCreatesUIMessageGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CoreContext coreContext;
		IGroup<UIEntity> effectCreatesUIMessageGroupEventListenerGroup;

		public EffectCreatesUIMessageGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
		{
			this.coreContext = coreContext;
			this.effectCreatesUIMessageGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.EffectCreatesUIMessageGroupEventListener);
		}

        /// <summary>
        /// The argument is the component whose removal pushed the entity out of the
        /// Id+EffectCreatesUIMessage group, so it is no longer on the entity. If it was the message
        /// component, that removed instance is reported with the entity's remaining Id. Otherwise
        /// the Id was removed, so its old value comes from the argument and the message from the
        /// entity. Example: removing an Id of 5 reports value 5 with the still-attached message.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var listenComponent = component as SVShared.Core.EffectCreatesUIMessageComponent;
            SVShared.Core.IdComponent idComponent;
            if (listenComponent == null)
            {
                listenComponent = entity.effectCreatesUIMessage;
                idComponent = component as SVShared.Core.IdComponent;
            } 
            else
            {
                idComponent = entity.id;
            }
            // Every listener gets every change, with no filtering by target entity.
            var listeners = effectCreatesUIMessageGroupEventListenerGroup.GetEntities();
            foreach (var listener in listeners) 
            {
                listener.effectCreatesUIMessageGroupEventListener.listener.EffectCreatesUIMessageRemoved(idComponent.value, listenComponent);
            }
        }

        /// <summary>
        /// Same resolution as on removal: the argument is the component that completed the match,
        /// and the other half is read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var listenComponent = component as SVShared.Core.EffectCreatesUIMessageComponent;
            SVShared.Core.IdComponent idComponent;
            if (listenComponent == null)
            {
                listenComponent = entity.effectCreatesUIMessage;
                idComponent = component as SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }
            var listeners = effectCreatesUIMessageGroupEventListenerGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.effectCreatesUIMessageGroupEventListener.listener.EffectCreatesUIMessageAdded(idComponent.value, listenComponent);
            }
        }

		#region IInitializeSystem implementation
		public void Initialize()
		{
            // Initialize and TearDown each call GetGroup with an equal matcher; Entitas returns
            // the cached group, so TearDown detaches from the same group subscribed here.
            var listenerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EffectCreatesUIMessage));
            listenerGroup.OnEntityAdded += Group_OnEntityAdded;
            listenerGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }
		#endregion

		#region ITearDownSystem implementation
		public void TearDown()
		{
            var listenerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EffectCreatesUIMessage));
            listenerGroup.OnEntityAdded -= Group_OnEntityAdded;
            listenerGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
		#endregion
	}
}
