/*
 * Drives a visit to another village from a single VisitVillage component on a UI entity. When that
 * component appears, the systems start a loading process and store its progress entity's id. They
 * also queue an unload command, flag every DestroyOnVisitVillage UI entity and queue a request
 * command for the target village. The answer arrives as a RequestVillageResponseCommand entity. A
 * group listener records the returned village and its owner in the meta context and adds
 * VisitVillageConfig to the unique visit entity. That component completes the progress, queues the
 * load command and flags the visit entity for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Handles the answer to a village request as soon as the command entity joins the response
    /// group, not in an Execute pass. It turns the answer into meta entities plus the config marker
    /// that drives the second half of the visit.
    /// </summary>
    public class AddVillageConfigOnVillageRequestResponseSystem : IInitializeSystem, ITearDownSystem
    {
        UIContext context;
        readonly MetaContext metaContext;
        IGroup<CommandEntity> responseGroup;

        public AddVillageConfigOnVillageRequestResponseSystem(UIContext uiContext, MetaContext metaContext, CommandContext commandContext)
        {
            context = uiContext;
            this.metaContext = metaContext;
            // A single-matcher group: an entity joins it when it gains
            // RequestVillageResponseCommand.
            responseGroup = commandContext.GetGroup(CommandMatcher.RequestVillageResponseCommand);
        }

        public void Initialize()
        {
            responseGroup.OnEntityAdded += ResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            responseGroup.OnEntityAdded -= ResponseGroup_OnEntityAdded;
        }

        void ResponseGroup_OnEntityAdded(global::Entitas.IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Answers that arrive with no visit in progress are ignored, since there is no unique
            // visit entity to attach the config to.
            if (context.hasVisitVillage) {
                RequestVillageResponseCommandComponent requestResponseCommandComponent;
                // Prefers the component passed with the event and falls back to the one currently
                // on the entity.
                if (component is RequestVillageResponseCommandComponent) {
                    requestResponseCommandComponent = component as RequestVillageResponseCommandComponent;
                } else {
                    requestResponseCommandComponent = entity.requestVillageResponseCommand;
                }

                var villageConfig = requestResponseCommandComponent.value.village;

                var villageId = new VillageId(villageConfig.id);
                var playerId = villageConfig.GetOwnerPlayerId();

                // Finds or creates the meta entity for this village id; the perished flag and
                // config are overwritten on every answer, so a repeat visit refreshes them.
                var villageMetaEntity = metaContext.GetEntityWithVillageId(villageId);
                if (villageMetaEntity == null) {
                    villageMetaEntity = metaContext.CreateEntity();
                    villageMetaEntity.AddVillageId(villageId);
                }
                villageMetaEntity.isVillagePerished = villageConfig.IsPerished;
                villageMetaEntity.ReplaceVillageConfig(villageConfig);

                // The owner's meta entity is found or created the same way, by the player index
                // that CreateStrangerPlayerInfoOnVisitStrangerSystem also looks up.
                var playerMetaEntity = metaContext.GetEntityWithPlayer(playerId);
                if (playerMetaEntity == null) {
                    playerMetaEntity = metaContext.CreateEntity();
                    playerMetaEntity.AddPlayer(playerId);
                }

                // Links the village to its owner through the player entity's id component, which
                // even a freshly created entity must already carry at this point.
                villageMetaEntity.ReplaceVillageOwnedByPlayer(playerMetaEntity.id.value);

                // Add rather than Replace, so the visit entity must not already carry a config,
                // since Entitas throws when adding a component an entity already has. Adding it
                // triggers the three VisitVillageConfig systems below.
                context.visitVillageEntity.AddVisitVillageConfig(villageId);
            }
        }
    }

    /// <summary>
    /// Calls the service's GetOrCreateLoadingProcess and creates a progress entity through the
    /// factory. It stores that entity's id on the visit entity for
    /// UpdateLoadingProgressOnStartLoadVillageSystem to find.
    /// </summary>
    public class CreateLoadingProcessOnVisitVillageSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;
        readonly ILoadingProgressService loadingProgressService;
        readonly ILoadingProgressFactory loadingProgressFactory;

        public CreateLoadingProcessOnVisitVillageSystem(
            UIContext uiContext,
            ILoadingProgressService loadingProgressService,
            ILoadingProgressFactory loadingProgressFactory) : base(uiContext)
        {
            this.uiContext = uiContext;
            this.loadingProgressService = loadingProgressService;
            this.loadingProgressFactory = loadingProgressFactory;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                loadingProgressService.GetOrCreateLoadingProcess(uiContext);
                var loadingProgressEntity = loadingProgressFactory.Create(uiContext);
                entity.AddVisitVillageLoadingProgress(loadingProgressEntity.id.value);
            }
        }
    }

    /// <summary>
    /// Flags the visit entity for destruction once its config is in place; it is added after the
    /// other two systems that react to VisitVillageConfig.
    /// </summary>
    public class DestroyFlagVisitVillageOnVisitVillageConfigSystem : ReactiveSystem<UIEntity>
    {
        public DestroyFlagVisitVillageOnVisitVillageConfigSystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillageConfig);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillageConfig;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities) {
                entity.isDestroy = true;
            }
        }
    }

    /// <summary>
    /// Clears UI tied to the current village: when a visit begins, every entity in the
    /// DestroyOnVisitVillage group is flagged.
    /// </summary>
    public class FlagDestroyOnVisitVillageEntitiesWithDestroyOnVisitVillageSystem : ReactiveSystem<UIEntity>
    {
        readonly IGroup<UIEntity> destroyOnVisitVillageEntities;
        public FlagDestroyOnVisitVillageEntitiesWithDestroyOnVisitVillageSystem(UIContext uiContext) : base(uiContext)
        {
            destroyOnVisitVillageEntities = uiContext.GetGroup(UIMatcher.DestroyOnVisitVillage);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Ignores which visit entities triggered it and walks the group once per batch.
            foreach (var entity in destroyOnVisitVillageEntities.GetEntities()) {
                entity.isDestroy = true;
            }
        }
    }

    /// <summary>
    /// Queues one LoadVillageCommand per config, using the village id taken from the answer.
    /// </summary>
    public class StartLoadVillageOnVisitVillageConfigSystem : ReactiveSystem<UIEntity>
    {
        readonly CommandContext commandContext;

        public StartLoadVillageOnVisitVillageConfigSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillageConfig);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillageConfig;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities) {
                commandContext.CreateEntity().AddLoadVillageCommand(entity.visitVillageConfig.villageId);
            }
        }
    }

    /// <summary>
    /// Queues the request whose answer AddVillageConfigOnVillageRequestResponseSystem handles,
    /// copying player id, village id and request type from the VisitVillage component.
    /// </summary>
    public class StartVillageRequestOnVisitVillageSystem : ReactiveSystem<UIEntity>
    {
        readonly CommandContext commandContext;

        public StartVillageRequestOnVisitVillageSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities) {
                commandContext.CreateEntity().AddRequestVillageCommand(entity.visitVillage.playerId, entity.visitVillage.villageId, entity.visitVillage.requestVillageType);
            }
        }
    }

    /// <summary>
    /// Queues a flag-only unload command for each new visit; in the feature's order this comes
    /// before the request for the next village.
    /// </summary>
    public class UnloadCurrentVillageOnVisitVillageSystem : ReactiveSystem<UIEntity>
    {
        readonly CommandContext commandContext;

        public UnloadCurrentVillageOnVisitVillageSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillage);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasVisitVillage;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                commandContext.CreateEntity().isUnloadVillageCommand = true;
            }
        }
    }

    /// <summary>
    /// Once the config arrives, completes the progress entity created at the start of the visit by
    /// setting its progress to 1 and marking it done.
    /// </summary>
    public class UpdateLoadingProgressOnStartLoadVillageSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;

        public UpdateLoadingProgressOnStartLoadVillageSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.VisitVillageConfig);
        }

        protected override bool Filter(UIEntity entity)
        {
            // A visit entity whose config arrived without a stored progress id is skipped.
            return entity.hasVisitVillageConfig && entity.hasVisitVillageLoadingProgress;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Finds the progress entity by the id that
                // CreateLoadingProcessOnVisitVillageSystem stored.
                var loadingProgressEntity = uiContext.GetEntityWithId(entity.visitVillageLoadingProgress.uiEntityId);
                loadingProgressEntity.ReplaceLoadingProgress(1);
                loadingProgressEntity.isLoadingProgressDone = true;
            }
        }
    }

    /// <summary>
    /// Within each phase, the four VisitVillage systems run first and the three VisitVillageConfig
    /// systems end with the destroy flag. The response system subscribes in Initialize and
    /// otherwise runs from its group event.
    /// </summary>
    public class VisitVillageFeature : Feature
    {
        public VisitVillageFeature(
            UIContext uiContext,
            MetaContext metaContext,
            CommandContext commandContext,
            ILoadingProgressService loadingProgressService,
            ILoadingProgressFactory loadingProgressFactory)
        {
            Add(new CreateLoadingProcessOnVisitVillageSystem(uiContext, loadingProgressService, loadingProgressFactory));
            Add(new UnloadCurrentVillageOnVisitVillageSystem(uiContext, commandContext));
            Add(new FlagDestroyOnVisitVillageEntitiesWithDestroyOnVisitVillageSystem(uiContext));
            Add(new StartVillageRequestOnVisitVillageSystem(uiContext, commandContext));
            Add(new AddVillageConfigOnVillageRequestResponseSystem(uiContext, metaContext, commandContext));
            Add(new UpdateLoadingProgressOnStartLoadVillageSystem(uiContext));
            Add(new StartLoadVillageOnVisitVillageConfigSystem(uiContext, commandContext));
            Add(new DestroyFlagVisitVillageOnVisitVillageConfigSystem(uiContext));
        }
    }
}
