/*
 * Reports to UI listeners which core entities carry the Win component, naming each one by its id.
 * One system replays the current winners to every listener entity that newly gains a
 * WinGroupEventListener. The other subscribes to the core group of entities that have both Id and
 * Win and forwards each add and remove to all listeners as it happens. Together they let a
 * listener created late still see winners that already existed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Entitas;
using UnityEngine.EventSystems;
using UnityEngine.Events;

using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WinGroupEventListenerSystems : Systems
    {
        public WinGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
        {
            Add(new NotifyWinGroupEventListenerSystem(uiContext, coreContext));
            Add(new WinGroupEventListenerSystem(coreContext, uiContext));
        }
    }
    
    public class NotifyWinGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;
        IGroup<CoreEntity> winGroup;

        public NotifyWinGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.winGroup = this.coreContext.GetGroup(CoreMatcher.Win);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WinGroupEventListener);
        }

        /// <summary>
        /// The collector can hold an entity whose listener component was removed before this runs,
        /// and such entities are skipped here.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasWinGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // The current winners are read once per listener, so each listener gets WinAdded
                // once for every entity in the Win group at this moment.
                var winEntities = winGroup.GetEntities();
                foreach (var winEntity in winEntities)
                {
                    e.winGroupEventListener.listener.WinAdded(winEntity.id.value);
                }
            }
        }
    }
    public class WinGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        private IGroup<UIEntity> winGroupEventListenerGroup;

        public WinGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.coreContext = coreContext;
            this.winGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.WinGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // When the removed component is the Id itself, the entity no longer holds it and
            // entity.id cannot be read, so the id is taken from the component passed with the
            // event; for any other component the entity's own Id is used.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            if (idComponent == null)
                idComponent = entity.id;

            var winGroupEventListenerEntities = winGroupEventListenerGroup.GetEntities();
            foreach (var listener in winGroupEventListenerEntities)
            {
                listener.winGroupEventListener.listener.WinRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // The added component is the Id when Id arrives after Win; otherwise Win was the
            // component added, and the id comes from the entity.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            if (idComponent == null)
                idComponent = entity.id;

            var winGroupEventListenerEntities = winGroupEventListenerGroup.GetEntities();
            foreach (var listener in winGroupEventListenerEntities)
            {
                listener.winGroupEventListener.listener.WinAdded(idComponent.value);
            }
        }

        public void Initialize()
        {
            // Entitas returns the same cached group for an equal matcher, which is why TearDown
            // can fetch the group again and unsubscribe the same handlers.
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Win));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Win));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
