/*
 * Finishes constructions in four steps, each a reactive system triggered by the same
 * FinishConstructionCommand and added in a fixed order: survivor experience, player experience,
 * village storage, then the building swap. The swap has to come last because it flags the
 * construction entity for destruction and removes the survivor's SurvivorIsConstructing marker,
 * which the survivor experience system uses to find the builder. Each system has its own
 * collector, so each one sees every finish command independently.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
	public class ConstructionFeature : Feature {
		public ConstructionFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) {
			Add(new IncreaseSurvivorExperienceOnConstructionFinishedSystem(commandContext, coreContext));
			Add(new IncreasePlayerExperienceOnConstructionFinishedSystem(commandContext, coreContext));
			Add(new AddStorageOnFinishConstructionSystem(commandContext, coreContext, metaContext));
			Add(new FinishConstructionSystem(commandContext, coreContext, metaContext, buildingFactory));
		}
	}

	public class FinishConstructionSystem : ReactiveSystem<CommandEntity> {
		private CoreContext coreContext;
		private MetaContext metaContext;
		private IBuildingFactory buildingFactory;

		public FinishConstructionSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IBuildingFactory buildingFactory) : base(commandContext) {
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.buildingFactory = buildingFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.FinishConstructionCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasFinishConstructionCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var constructionEntity = coreContext.GetEntityWithId(entity.finishConstructionCommand.entityId);
				// Only flags the entity; it stays in the context, with its construction, position
				// and rotation still readable for the rest of this iteration.
				constructionEntity.isDestroy = true;
				var buildingTemplateId = constructionEntity.construction.buildingTemplateId;
				var buildingBalanceValues = metaContext.GetEntityWithBuildingBalanceValues(buildingTemplateId);
				
				// The builder is found through its SurvivorIsConstructing value, which holds the
				// construction entity's id; clearing it and setting Available frees the survivor
				// for new work.
				var survivorEntity = coreContext.GetEntityWithSurvivorIsConstructing(constructionEntity.id.value);
				survivorEntity.ReplaceSurvivorStatus(SurvivorStatusType.Available);
				survivorEntity.RemoveSurvivorIsConstructing();
				
				// The finished building keeps the construction's building id, grid position and
				// rotation, and starts at level 0 with the balance values' health and no assigned
				// survivor. The current game time is stored as its finish time.
				buildingFactory.Create(
					coreContext,
					metaContext,
					constructionEntity.construction.buildingId,
					new BuildingConfig{
						assignedSurvivorId = SurvivorId.Empty,
						buildEndTime = GameTime.Zero,
						buildFinishTime = coreContext.gameTime.value,
						templateId = buildingTemplateId,
						buildStartTime = GameTime.Zero,
						health = buildingBalanceValues.buildingBalanceValues.value.meta.health,
						level = 0,
						locked = false,
						position = constructionEntity.gridPosition.value,
						rotated = constructionEntity.isRotated
					});
			}
		}
	}

	/// <summary>
	/// Credits a construction's ExperienceForFinishBuilding to the single player-level entity.
	/// </summary>
	public class IncreasePlayerExperienceOnConstructionFinishedSystem : ReactiveSystem<CommandEntity> {
		private CoreContext coreContext;

		public IncreasePlayerExperienceOnConstructionFinishedSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.FinishConstructionCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			// With no player-level entity the command is filtered out, and since Entitas clears
			// the collector after each execute, that experience is not granted later.
			return entity.hasFinishConstructionCommand && coreContext.hasPlayerLevel;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				var playerLevelEntity = coreContext.playerLevelEntity;
				var buildingEntity = coreContext.GetEntityWithId(entity.finishConstructionCommand.entityId);
				if (buildingEntity != null && buildingEntity.hasExperienceForFinishBuilding) {
					// Adds the component on the first gain and otherwise sums: 120 held plus 30
					// for the building gives 150.
					if (playerLevelEntity.hasExperience) {
						playerLevelEntity.ReplaceExperience(playerLevelEntity.experience.value + buildingEntity.experienceForFinishBuilding.value);
					} else {
						playerLevelEntity.AddExperience(buildingEntity.experienceForFinishBuilding.value);
					}
				}
			}
		}
	}

	public class IncreaseSurvivorExperienceOnConstructionFinishedSystem : ReactiveSystem<CommandEntity> {
		private CoreContext coreContext;

		public IncreaseSurvivorExperienceOnConstructionFinishedSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext) {
			this.coreContext = coreContext;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
			return context.CreateCollector(CommandMatcher.FinishConstructionCommand);
		}

		protected override bool Filter(CommandEntity entity) {
			return entity.hasFinishConstructionCommand;
		}

		protected override void Execute(List<CommandEntity> entities) {
			foreach (var entity in entities) {
				// Returns null when no survivor was assigned to the construction, and then no
				// experience is given for this command.
				var survivorEntity = coreContext.GetEntityWithSurvivorIsConstructing(entity.finishConstructionCommand.entityId);
				if (survivorEntity != null) {
					var buildingEntity = coreContext.GetEntityWithId(entity.finishConstructionCommand.entityId);
					// Experience comes from the construction entity's ExperienceForFinishBuilding,
					// so constructions without it give nothing.
					if (buildingEntity != null && buildingEntity.hasExperienceForFinishBuilding) {
						if (survivorEntity.hasExperience) {
							survivorEntity.ReplaceExperience(survivorEntity.experience.value + buildingEntity.experienceForFinishBuilding.value);
						} else {
							survivorEntity.AddExperience(buildingEntity.experienceForFinishBuilding.value);
						}
					}
				}
			}
		}
	}
}
