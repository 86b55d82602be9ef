/*
 * Runs only while the start survivor selection UI is flagged and already has an
 * AssignSurvivorInfo. On each PlayerConfig change, the target size is the milestone's start
 * survivor count plus the number of locked items, capped by the number of configured survivors.
 * Missing DroppableElement entities are then added up to that size, and the first ones are
 * prefilled with the locked items and flagged locked.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Sizes the start selection and creates the drop slots it still lacks when the player config
	/// changes while the selection is open.
	/// </summary>
	public class UpdateAssignSurvivorInfosForPlayerConfigWithExistingStartSurvivorSelectionUISystem : ReactiveSystem<MetaEntity>
	{
		readonly UIContext uiContext;
		readonly MetaContext metaContext;
		
		public UpdateAssignSurvivorInfosForPlayerConfigWithExistingStartSurvivorSelectionUISystem(UIContext uiContext, MetaContext metaContext) : base(metaContext)
		{
			this.uiContext = uiContext;
			this.metaContext = metaContext;
		}
		
		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.PlayerConfig);
		}

		protected override bool Filter(MetaEntity entity)
		{
			return entity.hasPlayerConfig && uiContext.isStartSurvivorSelectionUI && uiContext.startSurvivorSelectionUIEntity.hasAssignSurvivorInfo;
		}

		protected override void Execute(List<MetaEntity> entities)
		{
			foreach (var entity in entities)
			{
				var availableSurvivorsConfig = metaContext.GetEntities(MetaMatcher.SurvivorAvailableConfig);
				var lockedDragDroppableInfoGroup = uiContext.GetEntities(UIMatcher.LockedDragDroppableInfo);
				// This assumes a milestone entity exists for the config's milestoneId, because the
				// lookup result is used without a null check.
				var milestoneEntity = metaContext.GetEntityWithMilestoneBalanceValues (entity.playerConfig.value.milestoneId);

				// For example, 6 available survivors with a count of 3 and 1 locked item gives 4;
				// 3 available gives 3 through the else branch; 0 available gives 0.
				if (availableSurvivorsConfig.Length > 0 && availableSurvivorsConfig.Length > milestoneEntity.milestoneBalanceValues.value.startSurvivorCount + lockedDragDroppableInfoGroup.Length)
				{
					// The same number is passed for both values; the loop below reads maxAmount.
					uiContext.startSurvivorSelectionUIEntity.ReplaceAssignSurvivorInfo(milestoneEntity.milestoneBalanceValues.value.startSurvivorCount + lockedDragDroppableInfoGroup.Length, milestoneEntity.milestoneBalanceValues.value.startSurvivorCount + lockedDragDroppableInfoGroup.Length);
				}
				else
				{
					uiContext.startSurvivorSelectionUIEntity.ReplaceAssignSurvivorInfo(availableSurvivorsConfig.Length, availableSurvivorsConfig.Length);
				}

				// Counting from the existing elements means only missing ones are created. With 2
				// present and maxAmount 4, indices 2 and 3 are made; a lower maxAmount creates
				// nothing and removes nothing.
				for (int i = uiContext.GetEntitiesWithDroppableElement(uiContext.startSurvivorSelectionUIEntity.id.value).Count; i < uiContext.startSurvivorSelectionUIEntity.assignSurvivorInfo.maxAmount; i++)
				{
					var ageInfoEntity = uiContext.CreateEntity();
					ageInfoEntity.AddDroppableElement (uiContext.startSurvivorSelectionUIEntity.id.value);
					ageInfoEntity.AddDependency (uiContext.startSurvivorSelectionUIEntity.id.value);

					// The index i pairs an element with a locked item. With 1 locked item and 2
					// elements already present, i starts at 2, so no new element gets a locked
					// value.
					if (i < lockedDragDroppableInfoGroup.Length)
					{
						ageInfoEntity.AddDroppableElementValue(lockedDragDroppableInfoGroup[i].id.value);
						ageInfoEntity.isLockedDroppableElementValue = true;
					}
				}
			}
		}
	}
}
