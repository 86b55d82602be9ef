/*
 * Fills a survivor stat panel for a given template id string. When the template has an active
 * survivor, the panel shows its live stats, the gap between each live stat and the template's base
 * stats, and weapon info from the equipped weapon or, failing that, the template's default weapon.
 * Otherwise it shows base stats, the default weapon and level 1. Rarity always comes from the
 * balance values, and updateCompleteViews fires last.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorInfoUI : MonoBehaviour
    {
        public BoolViews isActiveViews;
        
        public IntViews weaponsStatViews;
        public IntViews weaponsStatDifferenceViews;
        public IntViews eyesightStatViews;
        public IntViews eyesightStatDifferenceViews;
        public IntViews craftingStatViews;
        public IntViews craftingStatDifferenceViews;
        public IntViews intelligenceStatViews;
        public IntViews intelligenceStatDifferenceViews;
        public IntViews speedStatViews;
        public IntViews sppedStatDifferenceViews;
        public IntViews moraleStatViews;
        public IntViews moraleStatDifferenceViews;
        public IntViews foodStatViews;
        public IntViews foodStatDifferenceViews;

        public IntViews ammoStatViews;
        public StringViews weaponTypeViews;
        
        public IntViews rarityViews;
        public IntViews levelViews;
        
        public TriggerViews updateCompleteViews;

        public void UpdateViews(string survivorTemplateId)
        {
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;

            // One TemplateId built from the string serves both the core template lookup and the
            // meta balance lookup.
            TemplateId survivorTemplateIdValue = new TemplateId(survivorTemplateId);
            global::CoreEntity survivorTemplateEntity = coreContext.GetEntityWithSurvivorTemplate(survivorTemplateIdValue);

            // Active survivors are indexed by their template entity's id; a null result selects
            // the inactive branch below and sets the active flag.
            global::CoreEntity activeSurvivorEntity = coreContext.GetEntityWithActiveSurvivor(survivorTemplateEntity.id.value);
            isActiveViews.Value = activeSurvivorEntity != null;

            global::MetaEntity metaTemplateEntity = metaContext.GetEntityWithSurvivorBalanceValues(survivorTemplateIdValue);

            // Base stats are shown directly for inactive survivors and serve as the baseline for
            // the difference views of active ones.
            IntStatValues values = metaTemplateEntity.survivorBalanceValues.value.meta.baseStats;
            
            if (activeSurvivorEntity != null)
            {
                weaponsStatViews.Value = activeSurvivorEntity.survivorWeaponsStat.value;
                eyesightStatViews.Value = activeSurvivorEntity.survivorEyesightStat.value;
                craftingStatViews.Value = activeSurvivorEntity.survivorCraftingStat.value;
                intelligenceStatViews.Value = activeSurvivorEntity.survivorIntelligenceStat.value;
                speedStatViews.Value = activeSurvivorEntity.survivorSpeedStat.value;
                moraleStatViews.Value = activeSurvivorEntity.survivorMoraleStat.value;
                foodStatViews.Value = activeSurvivorEntity.survivorFoodStat.value;
                
                // Finds the weapon whose EquippedBy index points at this survivor; null when
                // nothing is equipped.
                global::CoreEntity currentWeaponEntity = coreContext.GetEntityWithEquippedBy(activeSurvivorEntity.id.value);

                // The equipped weapon is used only when it has both a weapon type and ammo per
                // night; otherwise the panel falls back to the default weapon named in the
                // survivor's balance values.
                if (currentWeaponEntity != null && currentWeaponEntity.hasWeaponType && currentWeaponEntity.hasAmmoPerNight)
                {
                    ammoStatViews.Value = currentWeaponEntity.ammoPerNight.value;
                    weaponTypeViews.Value = currentWeaponEntity.weaponType.value.ToString();
                    // Level is set on both branches, so an active survivor always shows its own level.
                    levelViews.Value = activeSurvivorEntity.level.value;
                }
                else
                {
                    string defaultWeaponTemplateId = metaTemplateEntity.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
                    global::MetaEntity defaultWeaponMetaTemplateEntity = metaContext.GetEntityWithWeaponBalanceValues(new TemplateId(defaultWeaponTemplateId));

                    // The default weapon's balance values only carry ammoPerDay, which fills the
                    // same ammo view as the equipped weapon's ammoPerNight.
                    int ammoPerNight = defaultWeaponMetaTemplateEntity.weaponBalanceValues.values.ammoPerDay;
                    ammoStatViews.Value = ammoPerNight;
                    weaponTypeViews.Value = defaultWeaponMetaTemplateEntity.weaponBalanceValues.values.weaponTypeId.ToString();
                    levelViews.Value = activeSurvivorEntity.level.value;
                }
                
                // Each difference is the live stat minus the base stat. For example, a live
                // weapons stat of 12 against a base of 10 shows 2, and a live stat below base
                // shows a negative number.
                weaponsStatDifferenceViews.Value = activeSurvivorEntity.survivorWeaponsStat.value - values.weapons;
                eyesightStatDifferenceViews.Value = activeSurvivorEntity.survivorEyesightStat.value - values.eyesight;
                craftingStatDifferenceViews.Value = activeSurvivorEntity.survivorCraftingStat.value - values.crafting;
                intelligenceStatDifferenceViews.Value = activeSurvivorEntity.survivorIntelligenceStat.value - values.intelligence;
                sppedStatDifferenceViews.Value = activeSurvivorEntity.survivorSpeedStat.value - values.speed;
                moraleStatDifferenceViews.Value = activeSurvivorEntity.survivorMoraleStat.value - values.morale;
                foodStatDifferenceViews.Value = activeSurvivorEntity.survivorFoodStat.value - values.food;
            }
            else
            {
                // The difference views are not written in this branch, so they keep whatever value
                // they last had.
                weaponsStatViews.Value = values.weapons;
                eyesightStatViews.Value = values.eyesight;
                craftingStatViews.Value = values.crafting;
                intelligenceStatViews.Value = values.intelligence;
                speedStatViews.Value = values.speed;
                moraleStatViews.Value = values.morale;
                foodStatViews.Value = values.food;

                string defaultWeaponTemplateId = metaTemplateEntity.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
                global::MetaEntity defaultWeaponMetaTemplateEntity = metaContext.GetEntityWithWeaponBalanceValues(new TemplateId(defaultWeaponTemplateId));
                int ammoPerNight = defaultWeaponMetaTemplateEntity.weaponBalanceValues.values.ammoPerDay;
                ammoStatViews.Value = ammoPerNight;
                weaponTypeViews.Value = defaultWeaponMetaTemplateEntity.weaponBalanceValues.values.weaponTypeId.ToString();

                // Level is fixed at 1 here because there is no active survivor entity to read a
                // level from.
                levelViews.Value = 1;
            }

            // Rarity is an enum in the balance values, cast to int for the int view.
            rarityViews.Value = (int) metaTemplateEntity.survivorBalanceValues.value.meta.rarity;

            // Fired after every view is written, so anything reacting to it sees the complete
            // panel.
            updateCompleteViews.Trigger();
        }
        
        public void CleanUp()
        {
            weaponsStatViews.Clear();
            weaponsStatDifferenceViews.Clear();
            eyesightStatViews.Clear();
            eyesightStatDifferenceViews.Clear();
            craftingStatViews.Clear();
            craftingStatDifferenceViews.Clear();
            intelligenceStatViews.Clear();
            intelligenceStatDifferenceViews.Clear();
            speedStatViews.Clear();
            sppedStatDifferenceViews.Clear();
            moraleStatViews.Clear();
            moraleStatDifferenceViews.Clear();
            foodStatViews.Clear();
            foodStatDifferenceViews.Clear();
            ammoStatViews.Clear();
            weaponTypeViews.Clear();
            rarityViews.Clear();
            levelViews.Clear();
        }
    }
}
