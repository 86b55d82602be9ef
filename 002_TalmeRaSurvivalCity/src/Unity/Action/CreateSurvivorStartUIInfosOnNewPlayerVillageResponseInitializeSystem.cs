/*
 * Builds the start-survivor selection screen in the UI context when the server's new-player
 * village response arrives as a command entity. Initialize subscribes to the group of such
 * commands and TearDown unsubscribes, so Initialize must run first. For each response, the handler
 * flags the selection UI and adds a locked drag-droppable entry for each survivor the village
 * already has. It then sets the min and max survivor count and adds unlocked entries for the
 * remaining start menu items. Last, it creates one drop slot per allowed survivor, with the
 * pre-owned survivors placed first and locked.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateSurvivorStartUIInfosOnNewPlayerVillageResponseInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uiContext;
        readonly CommandContext commandContext;
        readonly MetaContext metaContext;

        IGroup<CommandEntity> newPlayerVillageResponseGroup;

        public CreateSurvivorStartUIInfosOnNewPlayerVillageResponseInitializeSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, MetaContext metaContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.metaContext = metaContext;
        }

        public void Initialize()
        {
            newPlayerVillageResponseGroup = commandContext.GetGroup(CommandMatcher.NewPlayerVillageResponseCommand);
            newPlayerVillageResponseGroup.OnEntityAdded += NewPlayerVillageResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            newPlayerVillageResponseGroup.OnEntityAdded -= NewPlayerVillageResponseGroup_OnEntityAdded;
        }

        void NewPlayerVillageResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity command, int index, IComponent component)
        {
            // Raising this unique flag comes first, because every entity below depends on
            // startSurvivorSelectionUIEntity, which the flag provides.
            uiContext.isStartSurvivorSelectionUI = true;

            List<TemplateId> selectedTemplateIds = new List<TemplateId>();
            List<UIEntityId> selectedUiEntityIds = new List<UIEntityId>();

            foreach (var survivor in command.newPlayerVillageResponseCommand.value.village.survivor.survivors)
            {
                // Each village survivor's template is recorded even without balance data, so it
                // counts toward the slot total and is excluded from the free list. Only survivors
                // with balance data get a UI entry.
                selectedTemplateIds.Add(survivor.Value.templateId);
                var startContRow = metaContext.GetEntityWithSurvivorBalanceValues(survivor.Value.templateId);
                if (startContRow != null)
                {
                    var dragDroppableEntity = uiContext.CreateEntity();
                    dragDroppableEntity.isDragDroppableInfo = true;
                    dragDroppableEntity.AddDragDroppableMetaInfo(startContRow.id.value);
                    dragDroppableEntity.AddDependency(uiContext.startSurvivorSelectionUIEntity.id.value);

                    // The ids are kept in village order so the slot loop can place them in the
                    // first slots.
                    selectedUiEntityIds.Add(dragDroppableEntity.id.value);
                    dragDroppableEntity.isLockedDragDroppableInfo = true;
                }
            }

            var allSurvivors = metaContext.GetEntities(MetaMatcher.SurvivorAvailableConfig);
            var milestoneBalance = metaContext.GetEntityWithMilestoneBalanceValues(command.newPlayerVillageResponseCommand.value.milestoneId);
            // The slot count is the start count plus the already-owned survivors, capped by the
            // number of available survivor configs. Example: a start count of 3 with 1 owned
            // survivor gives 4, which stands when 10 configs exist. With exactly 4 configs the
            // else branch also gives 4, and with 3 configs it gives 3.
            if (allSurvivors.Length > 0 && allSurvivors.Length > milestoneBalance.milestoneBalanceValues.value.startSurvivorCount + selectedTemplateIds.Count)
            {
                // Min and max receive the same value, so confirmation needs exactly that many
                // filled slots.
                uiContext.startSurvivorSelectionUIEntity.AddAssignSurvivorInfo(milestoneBalance.milestoneBalanceValues.value.startSurvivorCount + selectedTemplateIds.Count, milestoneBalance.milestoneBalanceValues.value.startSurvivorCount + selectedTemplateIds.Count);
            }
            else
            {
                uiContext.startSurvivorSelectionUIEntity.AddAssignSurvivorInfo(allSurvivors.Length, allSurvivors.Length);
            }

            MetaEntity[] survivorMenuItemEntities = metaContext.GetEntities(MetaMatcher.SurvivorStartMenuItem);

            foreach (var item in survivorMenuItemEntities)
            {
                // Templates the village already owns are skipped so they don't appear twice.
                if (selectedTemplateIds.Contains(item.survivorBalanceValues.survivorTemplateId))
                    continue;

                var dragDroppableEntity = uiContext.CreateEntity();
                dragDroppableEntity.isDragDroppableInfo = true;
                dragDroppableEntity.AddDragDroppableMetaInfo(item.id.value);
                dragDroppableEntity.AddDependency(uiContext.startSurvivorSelectionUIEntity.id.value);
            }

            for (int i = 0; i < uiContext.startSurvivorSelectionUIEntity.assignSurvivorInfo.maxAmount; i++)
            {
                var droppableElementEntity = uiContext.CreateEntity();
                droppableElementEntity.AddDroppableElement(uiContext.startSurvivorSelectionUIEntity.id.value);
                droppableElementEntity.AddDependency(uiContext.startSurvivorSelectionUIEntity.id.value);

                // Pre-owned entries take the lowest slot indexes and are locked there; the later
                // slots start empty.
                if (i < selectedUiEntityIds.Count)
                {
                    droppableElementEntity.AddDroppableElementValue(selectedUiEntityIds[i]);
                    droppableElementEntity.isLockedDroppableElementValue = true;
                }
            }
        }
    }
}
