/*
 * When a UI entity gains a ConstructionGroupEventListener, replays ConstructionAdded for every
 * core entity currently in the Construction group, so the new listener starts with the full set.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyConstructionGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		private CoreContext coreContext;
		private IGroup<CoreEntity> constructionGroup;

		[Preserve]
		public NotifyConstructionGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.coreContext = coreContext;
			this.constructionGroup = this.coreContext.GetGroup(Construction);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.ConstructionGroupEventListener);
		}

		protected override bool Filter(UIEntity entity)
		{
			// The entity may have lost the component between collection and execution.
			return entity.hasConstructionGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var targetEntity in entities)
			{
				var entityList = constructionGroup.GetEntities();

				foreach(var entity in entityList)
				{
					// entity.id is read unchecked, so every entity with a Construction component
					// must also carry an Id.
					targetEntity.constructionGroupEventListener.listener.ConstructionAdded(entity.id.value, entity.construction);
				}

			}
		}
	}
}
