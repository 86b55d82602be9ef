/*
 * Shows a survivor's stats after a level-up response. While enabled it owns a UI listener entity
 * subscribed to level-up response commands. Each command writes the seven new stat values and
 * their differences from the survivor's current stats, then fires a trigger so the display can
 * react. OnEnable and OnDisable create and destroy the listener entity, so events arrive only
 * while the component is enabled.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LevelUpSurvivorResponseUI : MonoBehaviour, ILevelUpSurvivorResponseCommandGroupEventListener
    {
        public IntViews weaponsStatViews;
        public IntViews weaponsStatDifferenceViews;
        public IntViews eyesightStatViews;
        public IntViews eyesightStatDifferenceViews;
        public IntViews craftingStatViews;
        public IntViews craftingStatDifferenceViews;
        public IntViews intelligenceStatViews;
        public IntViews intelligenceStatDifferenceViews;
        public IntViews speedStatViews;
        public IntViews speedStatDifferenceViews;
        public IntViews moraleStatViews;
        public IntViews moraleStatDifferenceViews;
        public IntViews foodStatViews;
        public IntViews foodStatDifferenceViews;

        public TriggerViews statsChangedTriggerViews;

        /// <summary>
        /// Id of the UI entity that carries the subscription; set to Empty after OnDisable.
        /// </summary>
        private UIEntityId listenerEntityId;

        public void LevelUpSurvivorResponseCommandAdded(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
            var core = UnityContexts.SharedInstance.Contexts.core;
            // Requires the survivor to still exist in the core context; its stat components hold
            // the values from before the level-up.
            var survivor = core.GetEntityWithSurvivor(component.value.survivorId);
            var newStats = component.value.stats;
            
            weaponsStatViews.Value = newStats.weapons;
            // The difference is new minus current: new weapons 7 against current 5 shows 2, and a
            // drop shows a negative number.
            weaponsStatDifferenceViews.Value = newStats.weapons - survivor.survivorWeaponsStat.value;

            eyesightStatViews.Value = newStats.eyesight;
            eyesightStatDifferenceViews.Value = newStats.eyesight - survivor.survivorEyesightStat.value;

            craftingStatViews.Value = newStats.crafting;
            craftingStatDifferenceViews.Value = newStats.crafting - survivor.survivorCraftingStat.value;

            intelligenceStatViews.Value = newStats.intelligence;
            intelligenceStatDifferenceViews.Value = newStats.intelligence - survivor.survivorIntelligenceStat.value;

            speedStatViews.Value = newStats.speed;
            speedStatDifferenceViews.Value = newStats.speed - survivor.survivorSpeedStat.value;

            moraleStatViews.Value = newStats.morale;
            moraleStatDifferenceViews.Value = newStats.morale - survivor.survivorMoraleStat.value;

            foodStatViews.Value = newStats.food;
            foodStatDifferenceViews.Value = newStats.food - survivor.survivorFoodStat.value;

            // Fires after all fourteen values are written, so anything reacting to the trigger
            // sees a complete set.
            statsChangedTriggerViews.Trigger();
        }

        public void LevelUpSurvivorResponseCommandRemoved(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
        }

        private void OnEnable()
        {
            // Reuses the entity if the stored id still resolves; otherwise creates one and stores
            // its id.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            if(listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }
            
            listener.AddLevelUpSurvivorResponseCommandGroupEventListener(this);
        }


        private void OnDisable()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            if(listener != null)
            {
                // Destroying the entity drops the subscription. Resetting the id makes the next
                // OnEnable create a fresh entity.
                listener.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
        }
    }
}
