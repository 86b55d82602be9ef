/*
 * Fills a confirmation menu for cancelling one mission, using the cancel-mission info held in the
 * UI context. Init looks up the mission and the survivors on it in the core context. For each of
 * up to two survivors it shows the template id and a rarity read from meta balance values. The
 * confirm button emits a confirm-cancel action with the mission id captured in Init and the
 * current game time. The other button emits a flag-only action. CleanUp drops the captured state.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity;
using System.Linq;

namespace TalmeRa.SurvivalCity
{
    public class CancelMissionUI : UIMenu
    {
        public StringViews FirstSurvivorTypeIdViews;
        public StringViews SecondSurvivorTypeIdViews;
        public StringViews FirstSurvivorRarityViews;
        public StringViews SecondSurvivorRarityViews;
        public BoolViews FirstSurvivorAssignedViews;
        public BoolViews SecondSurvivorAssignedViews;

        /// <summary>
        /// Captured in Init and read later by OnConfirmCancelMissionClick, so it holds the mission
        /// id from Init until CleanUp.
        /// </summary>
        MissionId missionId;
        CoreEntity[] survivorEntities;

        protected override void Init ()
        {
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;

            // All six views are cleared first, so an early return (no cancel info, or no mission
            // found) leaves the menu blank instead of showing the previous mission's survivors.
            FirstSurvivorTypeIdViews.Clear();
            SecondSurvivorTypeIdViews.Clear();
            FirstSurvivorRarityViews.Clear();
            SecondSurvivorRarityViews.Clear();
            FirstSurvivorAssignedViews.Clear();
            SecondSurvivorAssignedViews.Clear();

            if(!uiContext.hasCancelMissionInfo)
            {
                return;
            }

            missionId = uiContext.cancelMissionInfo.missionId;

            CoreEntity mission = coreContext.GetEntityWithMission(missionId);
            if(mission == null)
            {
                Debug.LogError("No active mission found with missionId " + missionId);
                return;
            }

            HashSet<CoreEntity> entities = coreContext.GetEntitiesWithOnMission(missionId);
            // The set has no defined order, so which survivor fills the first slot and which fills
            // the second follows its enumeration order.
            survivorEntities = entities.ToArray();

            // With one survivor, the first slot is marked assigned, the second is not, and the
            // second block below is skipped. With two survivors, both slots are filled.
            bool secondSurvivorEmpty = survivorEntities.Length < 2;

            FirstSurvivorAssignedViews.Value = survivorEntities.Length > 0;
            SecondSurvivorAssignedViews.Value = survivorEntities.Length > 1;

            // Rarity is reached through a chain: the on-mission entity points to its player
            // template, the template holds the survivor template id, and that id keys the meta
            // entity whose balance values carry the rarity.
            CoreEntity survivor = coreContext.GetEntityWithId(survivorEntities[0].activeSurvivor.playerTemplate);
            TemplateId survivorTypeId = survivor.survivorTemplate.templateId;
            MetaEntity survivorEntity = metaContext.GetEntityWithSurvivorBalanceValues(survivorTypeId);
            FirstSurvivorTypeIdViews.Value = survivorTypeId.value;
            FirstSurvivorRarityViews.Value = survivorEntity.survivorBalanceValues.value.meta.rarity.ToString();

            if(!secondSurvivorEmpty)
            {
                CoreEntity survivor2 = coreContext.GetEntityWithId(survivorEntities[1].activeSurvivor.playerTemplate);
                TemplateId survivorTypeId2 = survivor2.survivorTemplate.templateId;
                MetaEntity survivorEntity2 = metaContext.GetEntityWithSurvivorBalanceValues(survivorTypeId2);
                SecondSurvivorTypeIdViews.Value = survivorTypeId2.value;
                SecondSurvivorRarityViews.Value = survivorEntity2.survivorBalanceValues.value.meta.rarity.ToString();
            }
        }

        protected override void CleanUp ()
        {
            // Resets what Init captured when the menu closes; survivorEntities stays null until
            // the next Init.
            missionId = MissionId.Empty;
            survivorEntities = null;
        }

        public void OnConfirmCancelMissionClick()
        {
            // The game time is read from the core context at click time, not when the menu opened.
            UnityContexts.SharedInstance.Action.CreateEntity().AddConfirmMissionCancelAction(missionId, UnityContexts.SharedInstance.Contexts.core.gameTime.value);
        }

        public void OnCancelMissionCancelClick()
        {
            // The action carries no payload; only the flag component on a fresh action entity
            // signals the choice.
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelMissionCancelAction = true;
        }
    }
}
