/*
 * Drives the mercenary shop screen from player actions. Opening the shop builds one UI info entity
 * per meta entity holding the mercenary and balance components. Each info gets the costs and level
 * chosen for the current player level, plus an availability flag. The shop-mercenaries UI is then
 * marked as present and tied to the shop window. While that UI is present, an update action
 * recomputes availability. A confirm action either emits a buy command or, for gold-only costs the
 * player cannot pay, raises a buy-currency action, and a cancel action flags the UI for
 * destruction. A mercenary counts as available when no core survivor exists for its template, or
 * one exists without the hired flag.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Builds the per-mercenary UI rows. It shares its trigger with the UI-creation system below
    /// and runs before it in the feature.
    /// </summary>
    public class CreateMercenaryUIInfosOnShopMenuMercenariesActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        /// <summary>
        /// Meta entities holding both the mercenary flag and balance values; the group is kept
        /// current by the context, so it reflects the templates present at execute time.
        /// </summary>
        readonly IGroup<MetaEntity> mercenaryGroup;

        public CreateMercenaryUIInfosOnShopMenuMercenariesActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            mercenaryGroup = metaContext.GetGroup(MetaMatcher.AllOf(
                MetaMatcher.SurvivorMercenary,
                MetaMatcher.MercenaryBalanceValues
            ));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ShopMenuMercenariesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isShopMenuMercenariesAction;
        }

        /// <summary>
        /// The collected actions are not iterated: one execute builds one set of rows, however many
        /// open actions were collected.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
            var playerLevel = coreContext.playerLevel;
            
            foreach (var mercenaryMetaEntity in mercenaryGroup)
            {
                var newInfo = uiContext.CreateEntity();
                newInfo.AddMercenaryInfo(mercenaryMetaEntity.id.value);

                // Picks the level with the highest playerRank that is not above the player level;
                // ties go to the later index because the test uses >=. Example: ranks 0, 5, 10
                // with player level 7 give index 1, and ranks 5, 0 give index 0. If no rank
                // qualifies, index 0 is kept.
                var currentLevelIndex = 0;
                var currentPlayerRank = 0;
                var levels = mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels;
                for (int i = 0; i < levels.Length; i++)
                {
                    if (levels[i].playerRank >= currentPlayerRank && levels[i].playerRank <= playerLevel.value)
                    {
                        currentPlayerRank = levels[i].playerRank;
                        currentLevelIndex = i;
                    }
                }

                // Costs and level are copied from the chosen level onto the row; the purchase
                // system later reads these stored costs rather than looking the level up again.
                newInfo.AddMercenaryCostsInfo(mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[currentLevelIndex].costs);
                
                newInfo.AddMercenaryLevelInfo(mercenaryMetaEntity.mercenaryBalanceValues.value.meta.mercenaryLevels[currentLevelIndex].level.level);

                // Core survivors are looked up by template id; a null result means no core
                // survivor currently uses this mercenary's template.
                var coreMercenaryEntity = coreContext.GetEntityWithSurvivorTemplate(mercenaryMetaEntity.mercenaryBalanceValues.mercenaryTemplateId);
                var isHired = coreMercenaryEntity != null;
                var mercenaryHired = isHired && coreMercenaryEntity.isMercenaryHired;
                newInfo.isMercenaryAvailableInfo = !isHired || !mercenaryHired;
            }
        }
    }
    
    /// <summary>
    /// Marks the shop-mercenaries UI as present. The filter admits actions only while the shop
    /// window exists and this UI does not, so a second open request leaves the UI alone.
    /// </summary>
    public class CreateShopMenuMercenariesUIOnShopMenuMercenariesActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;
        
        public CreateShopMenuMercenariesUIOnShopMenuMercenariesActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ShopMenuMercenariesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isShopMenuMercenariesAction && !uiContext.isShopMenuMercenariesUI && uiContext.isShopMenuWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Setting the unique flag makes shopMenuMercenariesUIEntity available for the next
            // line, which records the shop window's id on it as a dependency.
            uiContext.isShopMenuMercenariesUI = true;
            uiContext.shopMenuMercenariesUIEntity.AddDependency(uiContext.shopMenuWindowEntity.id.value);
        }
    }

    /// <summary>
    /// Marks the mercenary shop UI entity with isDestroy on a cancel-purchase action, but only
    /// while that UI is present.
    /// </summary>
    public class FlagShopMenuMercenariesUIWithDestroyOnCancelPurchaseMercenaryActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagShopMenuMercenariesUIWithDestroyOnCancelPurchaseMercenaryActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CancelPurchaseMercenaryAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isCancelPurchaseMercenaryAction && uiContext.isShopMenuMercenariesUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.shopMenuMercenariesUIEntity.isDestroy = true;
        }
    }
    
    /// <summary>
    /// Systems run in the order added: rows are built before the UI flag is set, and the destroy
    /// flag is set last, after any update or purchase handled in the same execute.
    /// </summary>
    public class MercenariesFeature : Feature
    {
        public MercenariesFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext,
            MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new CreateMercenaryUIInfosOnShopMenuMercenariesActionSystem(actionContext, uiContext, coreContext, metaContext));
            Add(new CreateShopMenuMercenariesUIOnShopMenuMercenariesActionSystem(actionContext, uiContext));
            Add(new UpdateMercenaryAvailableInfosOnUpdateAvailableMercenariesActionSystem(actionContext, uiContext, coreContext, metaContext));
            Add(new TryPurchaseMercenaryOnConfirmPurchaseMercenaryActionSystem(actionContext, uiContext, commandContext, metaContext, currenciesAndResourcesService));
            Add(new FlagShopMenuMercenariesUIWithDestroyOnCancelPurchaseMercenaryActionSystem(actionContext, uiContext));
        }
    }

    /// <summary>
    /// Keeps the action context itself, because a gold shortfall is answered by creating a new
    /// action rather than a command.
    /// </summary>
    public class TryPurchaseMercenaryOnConfirmPurchaseMercenaryActionSystem : ReactiveSystem<ActionEntity>
    {
        ActionContext actionContext;
        UIContext uiContext;
        CommandContext commandContext;
        MetaContext metaContext;
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        public TryPurchaseMercenaryOnConfirmPurchaseMercenaryActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.metaContext = metaContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseMercenaryAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasConfirmPurchaseMercenaryAction && uiContext.isShopMenuMercenariesUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // The action names a UI row; the row leads to the meta entity, and the row's
                // stored costs decide whether the player can afford the mercenary.
                var uiEntity = uiContext.GetEntityWithId(action.confirmPurchaseMercenaryAction.mercenaryInfoUIEntityId);
                var metaEntity = metaContext.GetEntityWithId(uiEntity.mercenaryInfo.mercenaryMetaEntityId);
                var currencyConfig = uiEntity.mercenaryCostsInfo.value;
                var canAfford = currenciesAndResourcesService.CanAfford(currencyConfig);
                if (canAfford)
                {
                    var mercCommandEntity = commandContext.CreateEntity();
                    // The buy command carries the template id from the meta balance values, not
                    // the UI or meta entity id.
                    mercCommandEntity.AddBuyMercenaryCommand(metaEntity.mercenaryBalanceValues.mercenaryTemplateId);
                }
                else if (currencyConfig.OnlyGold)
                {
                    // Reached only when the cost cannot be afforded and consists of gold only. The
                    // service reports what is still required, and that becomes a buy-currency
                    // action for other action systems. A cost that cannot be paid and is not
                    // gold-only produces nothing.
                    var requiredUserPortAndResourcesConfig = currenciesAndResourcesService.GetRequired(currencyConfig);
                    var buyActionEntity = actionContext.CreateEntity();
                    buyActionEntity.AddBuyCurrencyAction(requiredUserPortAndResourcesConfig);
                }
            }
        }
    }

    /// <summary>
    /// Recomputes the availability flag on every existing row with the same rule used when the rows
    /// were created, so the rows stay current without being rebuilt.
    /// </summary>
    public class UpdateMercenaryAvailableInfosOnUpdateAvailableMercenariesActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;
        CoreContext coreContext;
        MetaContext metaContext;

        IGroup<UIEntity> mercenaryInfoGroup;
        
        public UpdateMercenaryAvailableInfosOnUpdateAvailableMercenariesActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;

            mercenaryInfoGroup = uiContext.GetGroup(UIMatcher.MercenaryInfo);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.UpdateAvailableMercenariesAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isUpdateAvailableMercenariesAction && uiContext.isShopMenuMercenariesUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // GetEntities returns an array of the group's current members; the loop runs once per
            // execute, not once per collected action.
            foreach (var mercenaryInfo in mercenaryInfoGroup.GetEntities())
            {
                var metaEntity = metaContext.GetEntityWithId(mercenaryInfo.mercenaryInfo.mercenaryMetaEntityId);
                var coreMercenaryEntity = coreContext.GetEntityWithSurvivorTemplate(metaEntity.mercenaryBalanceValues.mercenaryTemplateId);
                var isHired = coreMercenaryEntity != null;
                var mercenaryHired = isHired && coreMercenaryEntity.isMercenaryHired;
                mercenaryInfo.isMercenaryAvailableInfo = !isHired || !mercenaryHired;
            }
        }
    }
}
