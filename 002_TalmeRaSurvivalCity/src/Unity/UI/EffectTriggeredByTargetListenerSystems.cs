/*
 * Tells UI listeners which core effect entities record a given trigger entity through
 * EffectTriggeredBy. When a UI entity gains the listener component, the reactive system looks up
 * the one core entity indexed under the listener's targetEntityId and reports it as added. The
 * initialize/teardown system hooks the core group of entities that have both Id and
 * EffectTriggeredBy. On each add or remove it notifies only the listeners whose targetEntityId
 * equals the component's triggerEntityId, passing the effect entity's id.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EffectTriggeredByTargetListenerSystems : Systems
    {
        public EffectTriggeredByTargetListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyEffectTriggeredByTargetListenerSystem(uiContext, coreContext));
            Add(new EffectTriggeredByTargetListenerSystem(coreContext, uiContext));
        }
    }

    public class NotifyEffectTriggeredByTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;

        public NotifyEffectTriggeredByTargetListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.EffectTriggeredByTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasEffectTriggeredByTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Only one entity is replayed, because this lookup returns a single entity for the
                // target id; null means nothing records that trigger yet.
                var entity = coreContext.GetEntityWithEffectTriggeredBy(e.effectTriggeredByTargetListener.targetEntityId);
                if (entity != null)
                {
                    e.effectTriggeredByTargetListener.listener.EffectTriggeredByAdded(entity.id.value, entity.effectTriggeredBy);
                }
            }
        }
    }

    public class EffectTriggeredByTargetListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CoreContext coreContext;
		UIContext uiContext;

        public EffectTriggeredByTargetListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        /// <summary>
        /// The argument is the component whose removal took the entity out of the group. If it is
        /// EffectTriggeredBy, its old triggerEntityId selects the listeners, so the listeners of
        /// the previous trigger are told. Otherwise the Id was removed, and its old value comes
        /// from the argument. Example: removing EffectTriggeredBy with triggerEntityId 7 from
        /// entity 12 calls EffectTriggeredByRemoved(12, component) on the listeners targeting 7.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var listenComponent = component as SVShared.Core.EffectTriggeredByComponent;
            SVShared.Core.IdComponent idComponent;
            if (listenComponent == null)
            {
                listenComponent = entity.effectTriggeredBy;
                idComponent = component as SVShared.Core.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }
            var listeners = uiContext.GetEntitiesWithEffectTriggeredByTargetListener(listenComponent.triggerEntityId);
            foreach (var listener in listeners)
            {
                listener.effectTriggeredByTargetListener.listener.EffectTriggeredByRemoved(idComponent.value, listenComponent);
            }
        }

        /// <summary>
        /// On add, the argument is the component that completed the match, and the other half is
        /// read from the entity, which now has both.
        /// </summary>
        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var listenComponent = component as SVShared.Core.EffectTriggeredByComponent;
            SVShared.Core.IdComponent idComponent;
            if (listenComponent == null)
            {
                listenComponent = entity.effectTriggeredBy;
                idComponent = component as SVShared.Core.IdComponent;
            } 
            else
            {
                idComponent = entity.id;
            }
            var listeners = uiContext.GetEntitiesWithEffectTriggeredByTargetListener(listenComponent.triggerEntityId);
            foreach (var listener in listeners)
            {
                listener.effectTriggeredByTargetListener.listener.EffectTriggeredByAdded(idComponent.value, listenComponent);
            }
        }

		#region IInitializeSystem implementation

		/// <summary>
		/// Equal matchers yield the same cached group in Entitas, so the fresh GetGroup call in
		/// TearDown unsubscribes from this same group.
		/// </summary>
		public void Initialize()
		{
            var listenerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EffectTriggeredBy));
            listenerGroup.OnEntityAdded += Group_OnEntityAdded;
            listenerGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

		#endregion

		#region ITearDownSystem implementation

		public void TearDown()
		{
            var listenerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.EffectTriggeredBy));
            listenerGroup.OnEntityAdded -= Group_OnEntityAdded;
            listenerGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }

		#endregion
	}
}
