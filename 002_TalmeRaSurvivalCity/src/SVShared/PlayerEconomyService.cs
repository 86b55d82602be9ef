/*
 * Copies the player's current economy out of the CoreContext into a flat snapshot of ints and
 * strings. It covers date and run, currencies, village stocks with their caps, five consumable
 * types with amounts and caps, the three equipped consumable slots and survivor counts. Each
 * source is read only when its component or entity is present, so a missing source leaves its
 * numbers at zero. The snapshot holds copied values and no entity references, so later game
 * changes do not alter it.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Plain data holder: every int starts at 0 and every string at null until CreateSnapshot fills
    /// it.
    /// </summary>
    public class PlayerEconomySnapshot
    {
        public int day;
        public int run;
        public int gold;
        public int gem;
        public int wood;
        public int woodCapacity;
        public int stone;
        public int stoneCapacity;
        public int food;
        public int foodCapacity;
        public int wire;
        public int wireCapacity;
        public int metal;
        public int metalCapacity;
        public int ammo;
        public int ammoCapacity;
        public int weaponParts;
        public int weaponPartsCapacity;
        public int grenadeAmount;
        public int grenadeCapacity;
        public int flareAmount;
        public int flareCapacity;
        public int molotovAmount;
        public int molotovCapacity;
        public int repairkitAmount;
        public int repairkitCapacity;
        public int flashgrenadeAmount;
        public int flashgrenadeCapacity;
        /// <summary>
        /// Each holds the string form of the equipped consumable type, or ConsumableClass.None's
        /// name when the slot is empty or missing.
        /// </summary>
        public string consumableEquippedInSlotOne;
        public string consumableEquippedInSlotTwo;
        public string consumableEquippedInSlotThree;
        public int survivorAmount;
        public int survivorCapacity;
    }

    public class PlayerEconomyService : IPlayerEconomyService
    {
        public PlayerEconomyService()
        {
        }

        public PlayerEconomySnapshot CreateSnapshot(CoreContext coreContext)
        {
            PlayerEconomySnapshot economySnapshot = new PlayerEconomySnapshot();
            // Guarded by hasDate, so a context without a date keeps day 0 instead of failing on
            // the read.
            if(coreContext.hasDate)
            {
                economySnapshot.day = coreContext.date.day;
            }

            // Run, gold and gem sit on the single player entity, and each one is optional on it.
            if(coreContext.hasPlayer)
            {
                CoreEntity playerEntity = coreContext.playerEntity;
                if(playerEntity.hasPlayerRun)
                {
                    economySnapshot.run = playerEntity.playerRun.run;
                }

                if(playerEntity.hasGold)
                {
                    economySnapshot.gold = playerEntity.gold.amount;
                }

                if(playerEntity.hasGem)
                {
                    economySnapshot.gem = playerEntity.gem.amount;
                }
            }

            // Village stocks and caps live on one shared entity. Each amount and each max is a
            // separate optional component, so a stock can be recorded without its cap, or a cap
            // without its stock.
            if(coreContext.isVillageResources)
            {
                CoreEntity villageResources = coreContext.villageResourcesEntity;

                if(villageResources.hasWood)
                {
                    economySnapshot.wood = villageResources.wood.amount;
                }

                if(villageResources.hasMaxWood)
                {
                    economySnapshot.woodCapacity = villageResources.maxWood.amount;
                }

                if (villageResources.hasStone)
                {
                    economySnapshot.stone = villageResources.stone.amount;
                }

                if (villageResources.hasMaxStone)
                {
                    economySnapshot.stoneCapacity = villageResources.maxStone.amount;
                }

                if (villageResources.hasFood)
                {
                    economySnapshot.food = villageResources.food.amount;
                }

                if (villageResources.hasMaxFood)
                {
                    economySnapshot.foodCapacity = villageResources.maxFood.amount;
                }

                if (villageResources.hasWire)
                {
                    economySnapshot.wire = villageResources.wire.amount;
                }

                if (villageResources.hasMaxWire)
                {
                    economySnapshot.wireCapacity = villageResources.maxWire.amount;
                }

                if (villageResources.hasMetal)
                {
                    economySnapshot.metal = villageResources.metal.amount;
                }

                if (villageResources.hasMaxMetal)
                {
                    economySnapshot.metalCapacity = villageResources.maxMetal.amount;
                }

                if (villageResources.hasAmmo)
                {
                    economySnapshot.ammo = villageResources.ammo.amount;
                }

                if (villageResources.hasMaxAmmo)
                {
                    economySnapshot.ammoCapacity = villageResources.maxAmmo.amount;
                }

                if (villageResources.hasWeaponParts)
                {
                    economySnapshot.weaponParts = villageResources.weaponParts.amount;
                }

                if (villageResources.hasMaxWeaponParts)
                {
                    economySnapshot.weaponPartsCapacity = villageResources.maxWeaponParts.amount;
                }
            }

	        // Each consumable type is looked up by its class. A null result, or a missing amount
	        // or max component, leaves the matching fields at 0.
	        CoreEntity grenades = coreContext.GetEntityWithConsumable(ConsumableClass.Grenade);
            if (grenades != null)
            {
                if (grenades.hasConsumableAmount)
                {
                    economySnapshot.grenadeAmount = grenades.consumableAmount.value;
                }

                if (grenades.hasConsumableMaxAmount)
                {
                    economySnapshot.grenadeCapacity = grenades.consumableMaxAmount.value;
                }
            }

            // Flares, molotovs, repair kits and flash grenades below follow the same pattern as
            // grenades.
            CoreEntity flares = coreContext.GetEntityWithConsumable(ConsumableClass.Flare);
            if (flares != null)
            {
                if (flares.hasConsumableAmount)
                {
                    economySnapshot.flareAmount = flares.consumableAmount.value;
                }

                if (flares.hasConsumableMaxAmount)
                {
                    economySnapshot.flareCapacity = flares.consumableMaxAmount.value;
                }
            }

            CoreEntity molotov = coreContext.GetEntityWithConsumable(ConsumableClass.Molotov);
            if (molotov != null)
            {
                if (molotov.hasConsumableAmount)
                {
                    economySnapshot.molotovAmount = molotov.consumableAmount.value;
                }

                if (molotov.hasConsumableMaxAmount)
                {
                    economySnapshot.molotovCapacity = molotov.consumableMaxAmount.value;
                }
            }

            CoreEntity repairKit = coreContext.GetEntityWithConsumable(ConsumableClass.Repairkit);
            if (repairKit != null)
            {
                if (repairKit.hasConsumableAmount)
                {
                    economySnapshot.repairkitAmount = repairKit.consumableAmount.value;
                }

                if (repairKit.hasConsumableMaxAmount)
                {
                    economySnapshot.repairkitCapacity = repairKit.consumableMaxAmount.value;
                }
            }

            CoreEntity flashgrenade = coreContext.GetEntityWithConsumable(ConsumableClass.Flash);
            if (flashgrenade != null)
            {
                if (flashgrenade.hasConsumableAmount)
                {
                    economySnapshot.flashgrenadeAmount = flashgrenade.consumableAmount.value;
                }

                if (flashgrenade.hasConsumableMaxAmount)
                {
                    economySnapshot.flashgrenadeCapacity = flashgrenade.consumableMaxAmount.value;
                }
            }

            // Slots are looked up by numeric id, then the consumable pointing at that slot
            // entity's id. Three cases record None: no slot entity, nothing equipped in the slot,
            // or an equipped entity without a consumable component.
            CoreEntity slotOne = coreContext.GetEntityWithConsumableSlot(new ConsumableSlotId(1));
            if(slotOne != null)
            {
                CoreEntity consumableForSlotOne = coreContext.GetEntityWithConsumableEquippedInSlot(slotOne.id.value);
                if(consumableForSlotOne != null)
                {
                    if(consumableForSlotOne.hasConsumable)
                    {
                        // The consumable type is stored as its ToString form, so the snapshot
                        // carries a name rather than a value.
                        economySnapshot.consumableEquippedInSlotOne = consumableForSlotOne.consumable.consumableType.ToString();
                    }
                    else
                    {
                        economySnapshot.consumableEquippedInSlotOne = ConsumableClass.None.ToString();
                    }
                }
                else
                {
                    economySnapshot.consumableEquippedInSlotOne = ConsumableClass.None.ToString();
                }
            }
            else
            {
                economySnapshot.consumableEquippedInSlotOne = ConsumableClass.None.ToString();
            }

            // Same three-way fallback to None as slot one.
            CoreEntity slotTwo = coreContext.GetEntityWithConsumableSlot(new ConsumableSlotId(2));
            if (slotTwo != null)
            {
                CoreEntity consumableForSlotTwo = coreContext.GetEntityWithConsumableEquippedInSlot(slotTwo.id.value);

                if (consumableForSlotTwo != null)
                {
                    if (consumableForSlotTwo.hasConsumable)
                    {
                        economySnapshot.consumableEquippedInSlotTwo = consumableForSlotTwo.consumable.consumableType.ToString();
                    }
                    else
                    {
                        economySnapshot.consumableEquippedInSlotTwo = ConsumableClass.None.ToString();
                    }
                }
                else
                {
                    economySnapshot.consumableEquippedInSlotTwo = ConsumableClass.None.ToString();
                }
            }
            else
            {
                economySnapshot.consumableEquippedInSlotTwo = ConsumableClass.None.ToString();
            }

            // Same three-way fallback to None as slot one.
            CoreEntity slotThree = coreContext.GetEntityWithConsumableSlot(new ConsumableSlotId(3));
            if (slotThree != null)
            {
                CoreEntity consumableForSlotThree = coreContext.GetEntityWithConsumableEquippedInSlot(slotThree.id.value);

                if (consumableForSlotThree != null)
                {
                    if (consumableForSlotThree.hasConsumable)
                    {
                        economySnapshot.consumableEquippedInSlotThree = consumableForSlotThree.consumable.consumableType.ToString();
                    }
                    else
                    {
                        economySnapshot.consumableEquippedInSlotThree = ConsumableClass.None.ToString();
                    }
                }
                else
                {
                    economySnapshot.consumableEquippedInSlotThree = ConsumableClass.None.ToString();
                }
            }
            else
            {
                economySnapshot.consumableEquippedInSlotThree = ConsumableClass.None.ToString();
            }

            // The count is one less than the stored index. Example: survivorIndex 5 records
            // survivorAmount 4; without the component the amount stays 0.
            if(coreContext.hasSurvivorIndex)
            {
                economySnapshot.survivorAmount = coreContext.survivorIndex.value - 1;
            }

            if(coreContext.hasSurvivorMaxCount)
            {
                // Without this component the capacity stays 0.
                economySnapshot.survivorCapacity = coreContext.survivorMaxCount.value;
            }

            // The three slot strings are never null here, because every branch above assigns each
            // one.
            return economySnapshot;
        }
    }
}
