/*
 * Grants one reward loot by dispatching on its item group. Resources and currencies are packed
 * into a config holding only the granted amount and passed to the currencies-and-resources
 * service. Consumables raise the existing stack's amount, and weapons are created through the
 * injected weapon factory. Survivors are not created directly but queued as a command entity. The
 * None group grants nothing, and a group or type without a handler throws NotImplementedException.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class RewardFactory : IRewardFactory
    {
        /// <summary>
        /// Supplied through the constructor and used only for weapon rewards.
        /// </summary>
        private IWeaponFactory weaponFactory;

        public RewardFactory(IWeaponFactory weaponFactory)
        {
            this.weaponFactory = weaponFactory;
        }
        
        public void Grant(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, RewardLoot loot, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            switch (loot.bag.itemId.group)
            {
                case RewardBagItemGroup.Resource:
                    GrantResource(coreContext, loot, currenciesAndResourcesService);
                    break;
                case RewardBagItemGroup.Blueprint:
                    GrantBlueprint(coreContext, loot);
                    break;
                case RewardBagItemGroup.Consumable:
                    GrantConsumable(coreContext, loot);
                    break;
                case RewardBagItemGroup.Weapon:
                    GrantWeapon(coreContext, metaContext, loot);
                    break;
                case RewardBagItemGroup.Currency:
                    GrantCurrency(coreContext, loot, currenciesAndResourcesService);
                    break;
                case RewardBagItemGroup.Survivor:
                    GrantSurvivor(commandContext, loot);
                    break;
                case RewardBagItemGroup.None:
                    break;
                default:
                    // An unknown group throws instead of silently dropping the reward.
                    throw new NotImplementedException("Can't grant something from group:" + loot.bag.itemId.group);
            }
        }

        private void GrantResource(CoreContext coreContext, RewardLoot loot, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            // The item's numeric type field is read per group; here it is cast to a resource type,
            // and the other grant methods cast the same field to their own enums.
            var type = (ResourceType) loot.bag.itemId.type;
            // Only the matching field receives the amount, so adding this config changes a single
            // resource. Example: a Wood loot of 50 gives a config with wood set to 50 and the
            // other fields left as constructed.
            var resource = new ResourceConfig();
            switch (type)
            {
                case ResourceType.Food:
                    resource.food = loot.bag.amount;
                    break;
                case ResourceType.Wood:
                    resource.wood = loot.bag.amount;
                    break;
                case ResourceType.Ammo:
                    resource.ammo = loot.bag.amount;
                    break;
                case ResourceType.Stone:
                    resource.stone = loot.bag.amount;
                    break;
                case ResourceType.Wire:
                    resource.wire = loot.bag.amount;
                    break;
                case ResourceType.Metal:
                    resource.metal = loot.bag.amount;
                    break;
                case ResourceType.WeaponParts:
                    resource.weaponParts = loot.bag.amount;
                    break;
                default:
                    throw new NotImplementedException("Can't grant something from type:" + type);
            }
            
            currenciesAndResourcesService.Add(resource);
        }

        private void GrantBlueprint(CoreContext coreContext, RewardLoot loot)
        {
            var type = (BlueprintType) loot.bag.itemId.type;
            throw new NotImplementedException("Can't grant something from type:" + type);
        }

        private void GrantConsumable(CoreContext coreContext, RewardLoot loot)
        {
            var type = (ConsumableClass) loot.bag.itemId.type;
            // The consumable of this class is expected to exist already. Its amount is replaced by
            // the old amount plus the granted amount, so 3 plus 2 gives 5.
            var existing = coreContext.GetEntityWithConsumable(type);
            existing.ReplaceConsumableAmount(existing.consumableAmount.value + loot.bag.amount);
        }

        private void GrantWeapon(CoreContext coreContext, MetaContext metaContext, RewardLoot loot)
        {
            var weaponTemplateId = new TemplateId(loot.bag.itemId.templateId);
            weaponFactory.CreateNew(coreContext, metaContext, weaponTemplateId);
        }

        private void GrantCurrency(CoreContext coreContext, RewardLoot loot, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            var type = (CurrencyType) loot.bag.itemId.type;
            // Starts from CurrencyConfig.Empty and sets only the granted currency, in the same way
            // GrantResource sets one resource.
            var currencyConfig = CurrencyConfig.Empty;
            switch (type)
            {
                case CurrencyType.Gold:
                    currencyConfig.gold = loot.bag.amount;
                    break;
                case CurrencyType.Gem:
                    currencyConfig.gem = loot.bag.amount;
                    break;
                default:
                    throw new NotImplementedException("Can't grant something from type:" + type);
            }
            currenciesAndResourcesService.Add(currencyConfig);
        }

        private void GrantSurvivor(CommandContext commandContext, RewardLoot loot)
        {
            var templateId = loot.bag.itemId.templateId;
            // Nothing is added to the core context here. The command entity carries the template,
            // stats and level for later processing.
            commandContext.CreateEntity()
                .AddAddSurvivorCommand(new TemplateId(templateId), loot.bag.itemId.survivorStats, loot.bag.itemId.survivorLevel);
        }
    }
}
