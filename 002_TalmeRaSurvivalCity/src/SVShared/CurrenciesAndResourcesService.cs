/*
 * Reads and writes the player's currencies (gold, gem) and the village's resources (food, wood,
 * ammo, stone, wire, metal, weapon parts), which are held on singleton entities of the core
 * context. Public overloads split a Costs or Income into its currency half and its resource half.
 * Private helpers build one lambda per field, and ChangeCurrencies or ChangeResources runs each
 * lambda only when the singleton exists and has that component, so anything missing is skipped
 * silently. The service also answers affordability, shortfall and cap questions, and prices
 * resources and rush finishes in gold or tiered costs.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared {
    public class CurrenciesAndResourcesService : ICurrenciesAndResourcesService {

        /// <summary>
        /// All state lives on this context's player-currencies and village-resources singletons;
        /// the service itself keeps nothing between calls.
        /// </summary>
        CoreContext coreContext;

        public CurrenciesAndResourcesService(CoreContext coreContext) {
            this.coreContext = coreContext;
        }
        
        /// <summary>
        /// Adds the currency half first, then the resource half. Each field is skipped where its
        /// entity or component is absent.
        /// </summary>
        public void Add(Income costs) {
            Add(costs.currency);
            Add(costs.resource);
        }
        
        public void Add(CurrencyConfig currencyConfig) {
            AddCurrencies(currencyConfig.gold, currencyConfig.gem);
        }
        
        public void Add(ResourceConfig resourceConfig) {
            AddResources(resourceConfig.food, resourceConfig.wood, resourceConfig.ammo,
                         resourceConfig.stone, resourceConfig.wire, resourceConfig.metal, resourceConfig.weaponParts
            );
        }
        
        /// <summary>
        /// Overwrites amounts from a Costs value. See ReplaceCurrencies for why zero fields keep
        /// their old amount.
        /// </summary>
        public void Replace(Costs costs) {
            Replace(costs.currency);
            Replace(costs.resource);
        }

        public void Replace(CurrencyConfig currencyConfig) {
            ReplaceCurrencies(currencyConfig.gold, currencyConfig.gem);
        }

        public void Replace(ResourceConfig resourceConfig) {
            ReplaceResources(resourceConfig.food, resourceConfig.wood, resourceConfig.ammo,
                             resourceConfig.stone, resourceConfig.wire, resourceConfig.metal, resourceConfig.weaponParts
            );
        }
        
        /// <summary>
        /// Subtracts unconditionally. Whether the stock covers the cost is answered separately by
        /// CanAfford.
        /// </summary>
        public void Subtract(Costs costs) {
            Subtract(costs.currency);
            Subtract(costs.resource);
        }
        
        public void Subtract(CurrencyConfig currencyConfig) {
            SubtractCurrencies(currencyConfig.gold, currencyConfig.gem);
        }
        
        public void Subtract(ResourceConfig resourceConfig) {
            SubtractResources(resourceConfig.food, resourceConfig.wood, resourceConfig.ammo,
                              resourceConfig.stone, resourceConfig.wire, resourceConfig.metal, resourceConfig.weaponParts
            );
        }

        #region Add, Subtract, Replace

        /// <summary>
        /// Only positive values change anything, so a zero or negative gold or gem leaves that
        /// currency alone. Example: adding gold 50 and gem 0 to 100 gold and 3 gems gives 150 gold
        /// and 3 gems.
        /// </summary>
        void AddCurrencies(int gold, int gem) {
            ChangeCurrencies(goldEntity => {
                    if (gold > 0) {
                        goldEntity.ReplaceGold(goldEntity.gold.amount + gold);
                    }
                }, gemEntity => {
                    if (gem > 0) {
                        gemEntity.ReplaceGem(gemEntity.gem.amount + gem);
                    }
                }
            );
        }
        
        /// <summary>
        /// This mirrors AddCurrencies: positive values are taken off, and zero or negative values
        /// leave the amount unchanged. Example: 100 gold minus 30 leaves 70.
        /// </summary>
        void SubtractCurrencies(int gold, int gem) {
            ChangeCurrencies(goldEntity => {
                    if (gold > 0) {
                        goldEntity.ReplaceGold(goldEntity.gold.amount - gold);
                    }
                }, gemEntity => {
                    if (gem > 0) {
                        gemEntity.ReplaceGem(gemEntity.gem.amount - gem);
                    }
                }
            );
        }
        
        /// <summary>
        /// Sets amounts outright, but a zero or negative field is ignored. Replacing with 0 gold
        /// therefore keeps the current gold instead of emptying it.
        /// </summary>
        void ReplaceCurrencies(int gold, int gem) {
            ChangeCurrencies(goldEntity => {
                    if (gold > 0) {
                        goldEntity.ReplaceGold(gold);
                    }
                }, gemEntity => {
                    if (gem > 0) {
                        gemEntity.ReplaceGem(gem);
                    }
                }
            );
        }
        
        /// <summary>
        /// Each positive value is added to its matching component. Fields that are zero or
        /// negative, or whose component is missing, stay as they are.
        /// </summary>
        void AddResources(int food, int wood, int ammo, int stone, int wire, int metal, int weaponParts) {
            ChangeResources(foodEntity => {
                    if (food > 0) {
                        foodEntity.ReplaceFood(foodEntity.food.amount + food);
                    }
                }, woodEntity => {
                    if (wood > 0) {
                        woodEntity.ReplaceWood(woodEntity.wood.amount + wood);
                    }
                }, ammoEntity => {
                    if (ammo > 0) {
                        ammoEntity.ReplaceAmmo(ammoEntity.ammo.amount + ammo);
                    }
                }, stoneEntity => {
                    if (stone > 0) {
                        stoneEntity.ReplaceStone(stoneEntity.stone.amount + stone);
                    }
                }, wireEntity => {
                    if (wire > 0) {
                        wireEntity.ReplaceWire(wireEntity.wire.amount + wire);
                    }
                }, metalEntity => {
                    if (metal > 0) {
                        metalEntity.ReplaceMetal(metalEntity.metal.amount + metal);
                    }
                }, weaponPartsEntity => {
                    if (weaponParts > 0) {
                        weaponPartsEntity.ReplaceWeaponParts(weaponPartsEntity.weaponParts.amount + weaponParts);
                    }
                }
            );
        }
        
        /// <summary>
        /// Each positive value is taken off its matching component. Zero, negative or
        /// missing-component fields stay unchanged.
        /// </summary>
        void SubtractResources(int food, int wood, int ammo, int stone, int wire, int metal, int weaponParts) {
            ChangeResources(foodEntity => {
                    if (food > 0) {
                        foodEntity.ReplaceFood(foodEntity.food.amount - food);
                    }
                }, woodEntity => {
                    if (wood > 0) {
                        woodEntity.ReplaceWood(woodEntity.wood.amount - wood);
                    }
                }, ammoEntity => {
                    if (ammo > 0) {
                        ammoEntity.ReplaceAmmo(ammoEntity.ammo.amount - ammo);
                    }
                }, stoneEntity => {
                    if (stone > 0) {
                        stoneEntity.ReplaceStone(stoneEntity.stone.amount - stone);
                    }
                }, wireEntity => {
                    if (wire > 0) {
                        wireEntity.ReplaceWire(wireEntity.wire.amount - wire);
                    }
                }, metalEntity => {
                    if (metal > 0) {
                        metalEntity.ReplaceMetal(metalEntity.metal.amount - metal);
                    }
                }, weaponPartsEntity => {
                    if (weaponParts > 0) {
                        weaponPartsEntity.ReplaceWeaponParts(weaponPartsEntity.weaponParts.amount - weaponParts);
                    }
                }
            );
        }
        
        /// <summary>
        /// Each positive value overwrites its component. A zero field keeps the old amount, so this
        /// cannot set a resource to zero.
        /// </summary>
        void ReplaceResources(int food, int wood, int ammo, int stone, int wire, int metal, int weaponParts) {
            ChangeResources(foodEntity => {
                    if (food > 0) {
                        foodEntity.ReplaceFood(food);
                    }
                }, woodEntity => {
                    if (wood > 0) {
                        woodEntity.ReplaceWood(wood);
                    }
                }, ammoEntity => {
                    if (ammo > 0) {
                        ammoEntity.ReplaceAmmo(ammo);
                    }
                }, stoneEntity => {
                    if (stone > 0) {
                        stoneEntity.ReplaceStone(stone);
                    }
                }, wireEntity => {
                    if (wire > 0) {
                        wireEntity.ReplaceWire(wire);
                    }
                }, metalEntity => {
                    if (metal > 0) {
                        metalEntity.ReplaceMetal(metal);
                    }
                }, weaponPartsEntity => {
                    if (weaponParts > 0) {
                        weaponPartsEntity.ReplaceWeaponParts(weaponParts);
                    }
                }
            );
        }

        #endregion
        
        
        /// <summary>
        /// Runs the gold action and then the gem action on the player-currencies entity, each only
        /// if that component is present; without the flagged singleton neither runs. The actions
        /// call the Entitas Replace methods, which swap the component value and count as a change
        /// for reactive systems watching it.
        /// </summary>
        void ChangeCurrencies(Action<CoreEntity> changeGold, Action<CoreEntity> changeGem) {
            var currenciesExists = coreContext.isPlayerCurrencies;
            if (currenciesExists) {
                var currencies = coreContext.playerCurrenciesEntity;
                
                var goldExists = currencies.hasGold;
                if (goldExists) {
                    changeGold(currencies);
                }

                var gemsExists = currencies.hasGem;
                if (gemsExists) {
                    changeGem(currencies);
                }
            }
        }


        /// <summary>
        /// Same pattern for the village-resources singleton. Each of the seven actions runs only
        /// when its component is present, in the order food, wood, ammo, stone, wire, metal, weapon
        /// parts.
        /// </summary>
        void ChangeResources(
            Action<CoreEntity> changeFood, 
            Action<CoreEntity> changeWood, 
            Action<CoreEntity> changeAmmo, 
            Action<CoreEntity> changeStone, 
            Action<CoreEntity> changeWire,
            Action<CoreEntity> changeMetal, 
            Action<CoreEntity> changeWeaponParts
        )
        {
            var resourcesExist = coreContext.isVillageResources;
            if (resourcesExist) {
                var resources = coreContext.villageResourcesEntity;

                var foodExists = resources.hasFood;
                if (foodExists) {
                    changeFood(resources);
                }

                var woodExists = resources.hasWood;
                if (woodExists) {
                    changeWood(resources);
                }

                var ammoExists = resources.hasAmmo;
                if (ammoExists) {
                    changeAmmo(resources);
                }

                var stoneExists = resources.hasStone;
                if (stoneExists) {
                    changeStone(resources);
                }

                var wireExists = resources.hasWire;
                if (wireExists) {
                    changeWire(resources);
                }

                var metalExists = resources.hasMetal;
                if (metalExists) {
                    changeMetal(resources);
                }
                
                var weaponPartsExists = resources.hasWeaponParts;
                if (weaponPartsExists) {
                    changeWeaponParts(resources);
                }
            }
        }

        #region CanAfford
        
        /// <summary>
        /// True only when both halves pass. The &amp;&amp; skips the resource check once the
        /// currency check fails.
        /// </summary>
        public bool CanAfford(Costs costs) {
            return CanAfford(costs.currency) && CanAfford(costs.resource);
        }
        
        /// <summary>
        /// A missing currency entity makes every cost unaffordable, even a zero one. Fields of zero
        /// or less are not checked. A positive field needs its component present and an amount at
        /// least as large. Example: a 50 gold cost against 50 gold passes, and against 49 it fails.
        /// </summary>
        public bool CanAfford(CurrencyConfig currencyConfig) {
            if (!coreContext.isPlayerCurrencies) {
                return false;
            }

            CoreEntity playerCurrenciesEntity = coreContext.playerCurrenciesEntity;
            
            if (currencyConfig.gold > 0) {
                if (!playerCurrenciesEntity.hasGold || playerCurrenciesEntity.gold.amount < currencyConfig.gold) {
                    return false;
                }
            }

            if (currencyConfig.gem > 0) {
                if (!playerCurrenciesEntity.hasGem || playerCurrenciesEntity.gem.amount < currencyConfig.gem) {
                    return false;
                }
                
            }
            return true;
        }

        /// <summary>
        /// Same rules over the resources. A missing village-resources entity fails every call, and
        /// a positive need fails when its component is absent or too small. The checks stop at the
        /// first failing resource.
        /// </summary>
        public bool CanAfford(ResourceConfig resourceConfig) {
            if (!coreContext.isVillageResources) {
                return false;
            }
                
            CoreEntity villageResources = coreContext.villageResourcesEntity;

            if (resourceConfig.ammo > 0) {
                if (!villageResources.hasAmmo || villageResources.ammo.amount < resourceConfig.ammo) {
                    return false;
                }
            }

            if (resourceConfig.food > 0) {
                if (!villageResources.hasFood || villageResources.food.amount < resourceConfig.food) {
                    return false;
                }
            }
            
            if (resourceConfig.metal > 0) {
                if (!villageResources.hasMetal || villageResources.metal.amount < resourceConfig.metal) {
                    return false;
                }
            }
            
            if (resourceConfig.stone > 0) {
                if (!villageResources.hasStone || villageResources.stone.amount < resourceConfig.stone) {
                    return false;
                }
                
            }
            
            if (resourceConfig.wire > 0) {
                if (!villageResources.hasWire || villageResources.wire.amount < resourceConfig.wire) {
                    return false;
                }
                
            }
            
            if (resourceConfig.wood > 0) {
                if (!villageResources.hasWood || villageResources.wood.amount < resourceConfig.wood) {
                    return false;
                }
                
            }

            if (resourceConfig.weaponParts > 0) {
                if (!villageResources.hasWeaponParts || villageResources.weaponParts.amount < resourceConfig.weaponParts) {
                    return false;
                }
                
            }
            
            return true;
        }
        #endregion

        #region Required
        
        /// <summary>
        /// Builds the per-field shortfall, meaning how much more of each currency and resource is
        /// needed beyond what is held.
        /// </summary>
        public Costs GetRequired(Costs costs) {
            return new Costs(GetRequired(costs.currency), GetRequired(costs.resource));
        }
        
        /// <summary>
        /// The shortfall is need minus held when the need is positive and larger; otherwise it is
        /// 0. Example: needing 120 gold while holding 80 gives 40, and holding 150 gives 0. A
        /// missing component also yields 0, so an all-zero result does not guarantee that CanAfford
        /// passes. Without the currency entity, Empty is returned unchanged.
        /// </summary>
        public CurrencyConfig GetRequired(CurrencyConfig currencyConfig) {
            var cc = CurrencyConfig.Empty;
            if (!coreContext.isPlayerCurrencies) {
                return cc;
            }

            CoreEntity pc = coreContext.playerCurrenciesEntity;
            cc.gold = currencyConfig.gold > 0 && pc.hasGold && currencyConfig.gold > pc.gold.amount ? currencyConfig.gold - pc.gold.amount : 0;
            cc.gem = currencyConfig.gem > 0 && pc.hasGem && currencyConfig.gem > pc.gem.amount ? currencyConfig.gem - pc.gem.amount : 0;
            return cc;
        }

        /// <summary>
        /// Same shortfall rule for each resource. Example: needing 30 wire while holding 12 gives
        /// 18. A missing component or a missing village entity gives 0 for that field.
        /// </summary>
        public ResourceConfig GetRequired(ResourceConfig resourceConfig) {
            var rc = ResourceConfig.Empty;
            if (!coreContext.isVillageResources) {
                return rc;
            }

            CoreEntity vr = coreContext.villageResourcesEntity;
            rc.ammo = resourceConfig.ammo > 0 && vr.hasAmmo && resourceConfig.ammo > vr.ammo.amount ? resourceConfig.ammo - vr.ammo.amount : 0;
            rc.food = resourceConfig.food > 0 && vr.hasFood && resourceConfig.food > vr.food.amount ? resourceConfig.food - vr.food.amount : 0;
            rc.metal = resourceConfig.metal > 0 && vr.hasMetal && resourceConfig.metal > vr.metal.amount ? resourceConfig.metal - vr.metal.amount : 0;
            rc.stone = resourceConfig.stone > 0 && vr.hasStone && resourceConfig.stone > vr.stone.amount ? resourceConfig.stone - vr.stone.amount : 0;
            rc.wire = resourceConfig.wire > 0 && vr.hasWire && resourceConfig.wire > vr.wire.amount ? resourceConfig.wire - vr.wire.amount : 0;
            rc.wood = resourceConfig.wood > 0 && vr.hasWood && resourceConfig.wood > vr.wood.amount ? resourceConfig.wood - vr.wood.amount : 0;
            rc.weaponParts = resourceConfig.weaponParts > 0 && vr.hasWeaponParts && resourceConfig.weaponParts > vr.weaponParts.amount ? resourceConfig.weaponParts - vr.weaponParts.amount : 0;
            return rc;
        }

        #endregion

        #region LessThanMax

        /// <summary>
        /// Compares each requested value directly with its max component; the value is not added to
        /// current stock. A missing max component, or a missing village entity, means no cap, so
        /// the result is true. Example: food 300 with maxFood 250 fails even when stored food is 0.
        /// </summary>
        public bool LessOrEqualThanMax(ResourceConfig resourceConfig) {
            if (coreContext.isVillageResources) {
                CoreEntity res = coreContext.villageResourcesEntity;
                if (res.hasMaxFood && resourceConfig.food > res.maxFood.amount) {
                    return false;
                }
                if (res.hasMaxWood && resourceConfig.wood > res.maxWood.amount) {
                    return false;
                }
                if (res.hasMaxAmmo && resourceConfig.ammo > res.maxAmmo.amount) {
                    return false;
                }
                if (res.hasMaxStone && resourceConfig.stone > res.maxStone.amount) {
                    return false;
                }
                if (res.hasMaxWire && resourceConfig.wire > res.maxWire.amount) {
                    return false;
                }
                if (res.hasMaxMetal && resourceConfig.metal > res.maxMetal.amount) {
                    return false;
                }
                if (res.hasMaxWeaponParts && resourceConfig.weaponParts > res.maxWeaponParts.amount) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Only gems are compared, and the comparison is against the entity's gem amount. Gold is
        /// not checked, and without the currency entity the answer is true.
        /// </summary>
        public bool LessOrEqualThanMax(CurrencyConfig currencyConfig) {
            if (coreContext.isPlayerCurrencies) {
                CoreEntity res = coreContext.playerCurrenciesEntity;
                if (res.hasGem && currencyConfig.gem > res.gem.amount) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both halves must pass; the resource check is skipped once the currency check fails.
        /// </summary>
        public bool LessOrEqualThanMax(Costs costs) {
            return LessOrEqualThanMax(costs.currency) && LessOrEqualThanMax(costs.resource);
        }
        

        #endregion
        
        
        
        
        
        
        /// <summary>
        /// Converts a cost into a single gold price using fixed per-unit rates for six resources,
        /// plus the cost's own gold. Gems and weapon parts add nothing. Example: 10 wood, 4 stone
        /// and 5 gold give 20 + 20 + 5 = 45 gold.
        /// </summary>
        public CurrencyConfig CalculateRequiredCurrencyForResources(Costs costs) {
            var gold = 0;
            gold += costs.resource.wood * 2;
            gold += costs.resource.stone * 5;
            gold += costs.resource.metal * 7;
            gold += costs.resource.wire * 10;
            gold += costs.resource.ammo * 25;
            gold += costs.resource.food * 25;
            
            gold += costs.currency.gold;

            return CurrencyConfig.Gold(gold);
        }
        
        /// <summary>
        /// Prices finishing early from tiers in rushBuildingCosts, which must be in rising
        /// timeToFinish order for the lookups to match. No time left costs nothing. More time than
        /// the last tier allows costs that tier's price. Time between two neighbouring tiers gets
        /// an interpolated price.
        /// </summary>
        public Costs GetRequiredCostForRushBuilding(GameTime endTime, GameTime currentGameTime, MetaContext metaContext) {

            RushBuildingCostsBalanceValues[] rushBalanceValues = metaContext.rushBuildingBalanceValues.values.rushBuildingCosts;
            // Whole seconds left, taken from the GameTime difference.
            long remainingSecondsToFinish = (endTime - currentGameTime).TotalSeconds;
            if (remainingSecondsToFinish <= 0) {
                return Costs.Empty;
            }
            // Above the last tier, the price is held at that tier's cost.
            if (remainingSecondsToFinish > rushBalanceValues[rushBalanceValues.Length - 1].timeToFinish) {
                return rushBalanceValues[rushBalanceValues.Length - 1].costs;
            }
            
            // At or below the first tier the cost stays at the first entry's cost.
            if (remainingSecondsToFinish <= rushBalanceValues[0].timeToFinish) {
                return rushBalanceValues[0].costs;
            }
            
            // Starts at index 0, so every gap between neighbouring entries is interpolated.
            for (var i = 0; i < rushBalanceValues.Length - 1 ; i++) {
                long lowTimeToFinish = rushBalanceValues[i].timeToFinish;
                long upTimeToFinish = rushBalanceValues[i + 1].timeToFinish;
                
                Costs lowCostsToFinish = rushBalanceValues[i].costs;
                Costs upCostsToFinish = rushBalanceValues[i + 1].costs;

                // The interval is half-open, so a time equal to the upper tier uses this pair with
                // t = 1. Example: tiers at 60 s costing 10 and 300 s costing 50, with 120 s left,
                // give t = (120 − 60) / (300 − 60) = 0.25, a quarter of the way from 10 to 50,
                // which is 20.
                if (remainingSecondsToFinish > lowTimeToFinish && remainingSecondsToFinish <= upTimeToFinish) {

                    float totalInterval = upTimeToFinish - lowTimeToFinish;
                    float neededInterval = (remainingSecondsToFinish - lowTimeToFinish);
                    float t = neededInterval / totalInterval;
                    
                    return Costs.Lerp(lowCostsToFinish, upCostsToFinish, t);
                }
            }
            
            // Reached only when no pair of neighbouring tiers brackets the time, which sorted
            // tiers cannot produce.
            return Costs.Empty;
        }
    }
}
