/*
 * Decides which kind of new-survivor reward UI to show, and attaches the survivor's data to it.
 * Listeners on mission, milestone and level reward responses set the locked flag when the loot
 * holds a survivor item. Listeners on daily-offer and mercenary responses set the unlock flag
 * instead. When a new-survivor command arrives, it raises the reward-UI flag and creates a UI
 * entity whose info type follows whichever flag is already set. A reactive system then resolves
 * the survivor's template for the unlock case and adds unlocked or locked survivor info. For this
 * to work, the response that sets a flag must be handled before the new-survivor command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {


    /// <summary>
    /// Runs when the new-survivor reward UI flag appears, and only while the context holds
    /// unlock-new-survivor info. Execute works on the single context-wide info entity, so it does
    /// the lookup once however many entities were collected.
    /// </summary>
    public class AddLockedOrUnlockedSurvivorInfoToUnlockedNewSurvivorInfoOnNewSurvivorRewardUISystem : ReactiveSystem<UIEntity> {

        readonly UIContext uiContext;
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;

        public AddLockedOrUnlockedSurvivorInfoToUnlockedNewSurvivorInfoOnNewSurvivorRewardUISystem(
            UIContext uiContext, MetaContext metaContext, CoreContext coreContext)
            : base(uiContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.NewSurvivorRewardUI);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.isNewSurvivorRewardUI && uiContext.hasUnlockNewSurvivorInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            var uiContextEntity = uiContext.unlockNewSurvivorInfoEntity;
            // This goes from the survivor id in the info to its core entity, and then through
            // activeSurvivor.playerTemplate to the blueprint entity that carries the survivor
            // template id.
            var foundEntity = coreContext.GetEntityWithId(uiContextEntity.unlockNewSurvivorInfo.survivorEntityId);
            var survivorBluePrint = coreContext.GetEntityWithId(foundEntity.activeSurvivor.playerTemplate);

            if (survivorBluePrint != null)
            {
                // If the template has a survivor-available config, its meta id is attached as
                // unlocked info. Otherwise the balance values of the same template are tried as
                // locked info, and if neither exists nothing is added.
                var unlockSurvivorInfo = metaContext.GetEntityWithSurvivorAvailableConfig(survivorBluePrint.survivorTemplate.templateId);

                if (unlockSurvivorInfo != null)
                {
                    uiContextEntity.AddUnlockedSurvivorInfo(unlockSurvivorInfo.id.value);
                }
                else
                {
                    var lockedSurvivorInfo = metaContext.GetEntityWithSurvivorBalanceValues(survivorBluePrint.survivorTemplate.templateId);
                    if (lockedSurvivorInfo != null)
                        uiContextEntity.AddLockedSurvivorInfo(lockedSurvivorInfo.id.value);
                }
            }
        }
    }
    /// <summary>
    /// Sets the locked-survivor reward UI flag when a claimed player-level reward contains survivor
    /// loot. The listener is attached in Initialize and removed in TearDown.
    /// </summary>
    public class CreateLockedSurvivorRewardUIOnClaimPlayerLevelRewardResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;

        readonly IGroup<CommandEntity> claimPlayerLevelRewardResponseGroup;
        
        public CreateLockedSurvivorRewardUIOnClaimPlayerLevelRewardResponseInitializeSystem(
            UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;

            claimPlayerLevelRewardResponseGroup = commandContext.GetGroup(CommandMatcher.ClaimPlayerLevelRewardResponseCommand);
        }

        public void Initialize()
        {
            claimPlayerLevelRewardResponseGroup.OnEntityAdded += ClaimPlayerLevelRewardResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            claimPlayerLevelRewardResponseGroup.OnEntityAdded -= ClaimPlayerLevelRewardResponseGroup_OnEntityAdded;
        }

        void ClaimPlayerLevelRewardResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Once the flag is set, later responses are not scanned again. The flag stays set
            // until code elsewhere clears it.
            if (!uiContext.isLockedSurvivorRewardUI)
            {
                foreach (var l in entity.claimPlayerLevelRewardResponseCommand.value.loots)
                {
                    // The first loot bag in the survivor item group is enough, so the loop stops
                    // there.
                    if (l.bag.itemId.group == SVShared.RewardBagItemGroup.Survivor)
                    {
                        uiContext.isLockedSurvivorRewardUI = true;
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sets the locked-survivor reward UI flag when a claimed milestone reward contains survivor
    /// loot. The scan is the same as for level rewards: it is skipped if the flag is already set
    /// and stops at the first survivor bag.
    /// </summary>
    public class CreateLockedSurvivorRewardUIOnClaimPlayerMilestoneRewardResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;

        readonly IGroup<CommandEntity> claimPlayerMilestoneRewardResponseGroup;
        
        public CreateLockedSurvivorRewardUIOnClaimPlayerMilestoneRewardResponseInitializeSystem(
            UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;

            claimPlayerMilestoneRewardResponseGroup = commandContext.GetGroup(CommandMatcher.ClaimPlayerMilestoneRewardResponseCommand);
        }

        public void Initialize()
        {
            claimPlayerMilestoneRewardResponseGroup.OnEntityAdded += ClaimPlayerMilestoneRewardResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            claimPlayerMilestoneRewardResponseGroup.OnEntityAdded -= ClaimPlayerMilestoneRewardResponseGroup_OnEntityAdded;
        }

        void ClaimPlayerMilestoneRewardResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            if (!uiContext.isLockedSurvivorRewardUI)
            {
                foreach (var l in entity.claimPlayerMilestoneRewardResponseCommand.value.loots)
                {
                    if (l.bag.itemId.group == SVShared.RewardBagItemGroup.Survivor)
                    {
                        uiContext.isLockedSurvivorRewardUI = true;
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sets the locked-survivor reward UI flag from a finish-mission response, using the same loot
    /// scan as the reward-claim listeners.
    /// </summary>
    public class CreateLockedSurvivorRewardUIOnFinishMissionResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;

        readonly IGroup<CommandEntity> finishMissionResponseGroup;
        
        public CreateLockedSurvivorRewardUIOnFinishMissionResponseInitializeSystem(
            UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;

            finishMissionResponseGroup = commandContext.GetGroup(CommandMatcher.FinishMissionResponseCommand);
        }

        public void Initialize()
        {
            finishMissionResponseGroup.OnEntityAdded += FinishMissionResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            finishMissionResponseGroup.OnEntityAdded -= FinishMissionResponseGroup_OnEntityAdded;
        }

        void FinishMissionResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            if (!uiContext.isLockedSurvivorRewardUI){
                // Loot from unsuccessful missions is ignored, even if it lists a survivor bag.
                if (entity.finishMissionResponseCommand.value.successful){
                    foreach (var l in entity.finishMissionResponseCommand.value.loots)
                    {
                        if (l.bag.itemId.group == SVShared.RewardBagItemGroup.Survivor)
                        {
                            uiContext.isLockedSurvivorRewardUI = true;
                            break;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reacts to each new-survivor command by raising the reward-UI flag and creating a UI entity
    /// with info about the survivor. The type of info depends on which reward flag an earlier
    /// response set.
    /// </summary>
    public class CreateSurvivorRewardUIInfosOnNewSurvivorCommandInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;
        readonly CoreContext coreContext;

        readonly IGroup<CommandEntity> newSurvivorCommandGroup;
        
        public CreateSurvivorRewardUIInfosOnNewSurvivorCommandInitializeSystem(
            UIContext uiContext, CommandContext commandContext, CoreContext coreContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;

            newSurvivorCommandGroup = commandContext.GetGroup(CommandMatcher.NewSurvivorCommand);
        }

        public void Initialize()
        {
            newSurvivorCommandGroup.OnEntityAdded += NewSurvivorCommandGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            newSurvivorCommandGroup.OnEntityAdded -= NewSurvivorCommandGroup_OnEntityAdded;
        }

        void NewSurvivorCommandGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity commandEntity, int index, IComponent component)
        {
            uiContext.isNewSurvivorRewardUI = true;

            var foundEntity = coreContext.GetEntityWithId(commandEntity.newSurvivorCommand.survivorEntityId);

            var e = uiContext.CreateEntity();

            // If both flags are set, locked takes precedence. If neither is set, the new entity
            // carries only the dependency.
            if (uiContext.isLockedSurvivorRewardUI)
                e.AddLockedNewSurvivorInfo(foundEntity.id.value);
            else if (uiContext.isUnlockSurvivorRewardUI)
                e.AddUnlockNewSurvivorInfo(foundEntity.id.value);

            // The entity is tied to the reward-UI entity's id. That entity exists here because the
            // flag was set at the start of this handler.
            e.AddDependency(uiContext.newSurvivorRewardUIEntity.id.value);
        }
    }
    /// <summary>
    /// Sets the unlock-survivor reward UI flag when a bought daily offer's bag belongs to the
    /// survivor item group.
    /// </summary>
    public class CreateUnlockedSurvivorRewardUIOnBuyDailyOfferResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;
        readonly IGroup<CommandEntity> buyDailyOfferResponseGroup;
        
        public CreateUnlockedSurvivorRewardUIOnBuyDailyOfferResponseInitializeSystem(
            UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;

            buyDailyOfferResponseGroup = commandContext.GetGroup(CommandMatcher.BuyDailyOfferResponseCommand);
        }

        public void Initialize()
        {
            buyDailyOfferResponseGroup.OnEntityAdded += BuyDailyOfferResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            buyDailyOfferResponseGroup.OnEntityAdded -= BuyDailyOfferResponseGroup_OnEntityAdded;
        }

        void BuyDailyOfferResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Only the single bag of the offer is checked, and the check is skipped once the flag
            // is already set.
            if (!uiContext.isUnlockSurvivorRewardUI && entity.buyDailyOfferResponseCommand.value.bag.itemId.group == SVShared.RewardBagItemGroup.Survivor)
            {
                uiContext.isUnlockSurvivorRewardUI = true;
            }
        }
    }
    /// <summary>
    /// Sets the unlock-survivor reward UI flag on every new-mercenary response, without looking at
    /// its contents.
    /// </summary>
    public class CreateUnlockedSurvivorRewardUIOnNewMercenaryResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {

        readonly UIContext uiContext;
        readonly IGroup<CommandEntity> newMercenaryResponseGroup;
        
        public CreateUnlockedSurvivorRewardUIOnNewMercenaryResponseInitializeSystem(
            UIContext uiContext, CommandContext commandContext)
        {
            this.uiContext = uiContext;

            newMercenaryResponseGroup = commandContext.GetGroup(CommandMatcher.NewMercenaryResponseCommand);
        }

        public void Initialize()
        {
            newMercenaryResponseGroup.OnEntityAdded += NewMercenaryResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            newMercenaryResponseGroup.OnEntityAdded -= NewMercenaryResponseGroup_OnEntityAdded;
        }

        void NewMercenaryResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            
            if (!uiContext.isUnlockSurvivorRewardUI)
            {
                uiContext.isUnlockSurvivorRewardUI = true;
            }
        }
    }

    /// <summary>
    /// The order matters: the flag-setting listeners are added before the new-survivor command
    /// listener, and the reactive info system comes last.
    /// </summary>
    public class SurvivorUnlockUIFeature : Feature {

        public SurvivorUnlockUIFeature(UIContext uiContext, CommandContext commandContext, CoreContext coreContext, MetaContext metaContext) {
            Add(new CreateLockedSurvivorRewardUIOnFinishMissionResponseInitializeSystem(uiContext, commandContext));
            Add(new CreateLockedSurvivorRewardUIOnClaimPlayerMilestoneRewardResponseInitializeSystem(uiContext, commandContext));
            Add(new CreateLockedSurvivorRewardUIOnClaimPlayerLevelRewardResponseInitializeSystem(uiContext, commandContext));

            Add(new CreateUnlockedSurvivorRewardUIOnBuyDailyOfferResponseInitializeSystem(uiContext, commandContext));
            Add(new CreateUnlockedSurvivorRewardUIOnNewMercenaryResponseInitializeSystem(uiContext, commandContext));

            Add(new CreateSurvivorRewardUIInfosOnNewSurvivorCommandInitializeSystem(uiContext, commandContext, coreContext));
            Add(new AddLockedOrUnlockedSurvivorInfoToUnlockedNewSurvivorInfoOnNewSurvivorRewardUISystem(uiContext, metaContext, coreContext));
        }
    }
}
