/*
 * Forwards each core entity entering or leaving the AllOf(Id, Construction) group to every UI
 * ConstructionGroupEventListener, as ConstructionAdded or ConstructionRemoved with the id value
 * and construction data. Initialize attaches both handlers and TearDown detaches them.
 */
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext coreContext;
        private IGroup<UIEntity> constructionGroupEventListenerGroup;

        [Preserve]
        public ConstructionGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        {
            this.coreContext = coreContext;
			this.constructionGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConstructionGroupEventListener);
        }

        /// <summary>
        /// On removal the entity no longer has the component that was just removed, so that one
        /// must come from the component argument. For example, if Construction is removed,
        /// construction is the argument and id comes from entity.id; if Id is removed, id is the
        /// argument and construction comes from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var construction = component as ConstructionComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;

            if (construction == null)
            {
                construction = entity.construction;
                id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent; 
            }
            else
            {
                id = entity.id;
            }

            var targetEntities = constructionGroupEventListenerGroup.GetEntities();
            foreach(var targetEntity in targetEntities)
            {
                targetEntity.constructionGroupEventListener.listener.ConstructionRemoved(id.value, construction);
            }

        }

        /// <summary>
        /// Mirrors the removal handler: whichever of Id or Construction completed the match arrives
        /// as the component argument, and the other one is read from the entity.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
			var construction = component as ConstructionComponent;
			TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;

			if (construction == null)
			{
				construction = entity.construction;
				id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			}
			else
			{
				id = entity.id;
			}
          
            var targetEntities = constructionGroupEventListenerGroup.GetEntities();
            foreach (var targetEntity in targetEntities)
            {
                targetEntity.constructionGroupEventListener.listener.ConstructionAdded(id.value, construction);
            }
        }

        public void Initialize()
        {
            var constructionGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Construction));
            constructionGroup.OnEntityAdded += Group_OnEntityAdded;
            constructionGroup.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// GetGroup returns the context's existing group for an equal matcher, so this unsubscribes
        /// from the same group Initialize subscribed to.
        /// </summary>
        public void TearDown()
        {
            var constructionGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Construction));
            constructionGroup.OnEntityAdded -= Group_OnEntityAdded;
            constructionGroup.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
