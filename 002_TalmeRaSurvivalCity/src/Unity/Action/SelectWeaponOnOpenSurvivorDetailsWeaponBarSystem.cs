/*
 * When the survivor details window asks to open its weapon bar, picks a weapon for the survivor
 * currently chosen in that window and issues a select command for it. The survivor is the first
 * core entity that has both SurvivorTemplate and Selected. If that survivor's active entity
 * already holds a non-default weapon, that weapon is selected; otherwise the template's balance
 * data gives the weapon type to search for. A free matching weapon is preferred, then any matching
 * non-default weapon, and no command is created when neither exists.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;


namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SelectWeaponOnOpenSurvivorDetailsWeaponBarSystem : ReactiveSystem<ActionEntity>
    {
        readonly CoreContext coreContext;
        readonly CommandContext commandContext;
        readonly MetaContext metaContext;
        readonly UIContext uiContext;

        /// <summary>
        /// Only the first entity this group returns is used.
        /// </summary>
        readonly IGroup<CoreEntity> selectedSurvivorTemplateGroup;

        public SelectWeaponOnOpenSurvivorDetailsWeaponBarSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.commandContext = commandContext;
            this.metaContext = metaContext;
            selectedSurvivorTemplateGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorTemplate, CoreMatcher.Selected));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenSurvivorDetailsWeaponBarAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Passes only while the weapon bar is not yet open and the details window is.
            return entity.isActive && entity.isOpenSurvivorDetailsWeaponBarAction && !uiContext.isSurvivorDetailsWeaponBar && uiContext.isSurvivorsDetailsWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                // The group is read again for each collected action. The free-weapon path below
                // returns from Execute, so it handles only one action.
                var availableEntities = selectedSurvivorTemplateGroup.GetEntities();
                if (availableEntities.Length > 0)
                {
                    // The template entity's own id is the key used to find its active survivor.
                    var survivorTemplateId = availableEntities[0].id.value;
                    
                    var selectedSurvivorCoreEntity = coreContext.GetEntityWithActiveSurvivor(survivorTemplateId);
                    if (selectedSurvivorCoreEntity != null)
                    {
                        var focussedSurvivorCoreEntity = coreContext.GetEntityWithEquippedBy(selectedSurvivorCoreEntity.id.value);
                        // A default weapon counts as not equipped, so a survivor holding only a
                        // default weapon goes on to the search below.
                        var isAlreadyEquipped = focussedSurvivorCoreEntity != null && focussedSurvivorCoreEntity.hasWeapon && !focussedSurvivorCoreEntity.isDefaultWeapon;
                        if (isAlreadyEquipped)
                        {
                            commandContext.CreateEntity().AddSelectCommand(focussedSurvivorCoreEntity.id.value);
                        }
                        else
                        {
                            var surviorBalanceValueEntity = metaContext.GetEntityWithSurvivorBalanceValues(availableEntities[0].survivorTemplate.templateId);
                            if (surviorBalanceValueEntity != null)
                            {
                                var survivorBalanceValues = surviorBalanceValueEntity.survivorBalanceValues.value;
                                var weaponType = survivorBalanceValues.meta.equippableWeaponType;
                                var entitiesWithWeaponType = coreContext.GetEntitiesWithWeaponType(weaponType);
                                foreach (var entity in entitiesWithWeaponType)
                                {
                                    // First pass: look for a non-default weapon of the right type
                                    // that nobody has equipped.
                                    if (entity.hasWeapon && !entity.isDefaultWeapon && !entity.hasEquippedBy)
                                    {
                                        commandContext.CreateEntity().AddSelectCommand(entity.id.value);
                                        // This returns rather than breaks, so it also skips any
                                        // further collected actions in this batch.
                                        return;
                                    }
                                }
                                
                                //if all of the weapons are already equipped, just use the first one
                                foreach (var entity in entitiesWithWeaponType)
                                {
                                    // The second pass runs only when no free weapon exists. It
                                    // picks the first non-default weapon of that type even if
                                    // another survivor holds it.
                                    if (entity.hasWeapon && !entity.isDefaultWeapon)
                                    {
                                        commandContext.CreateEntity().AddSelectCommand(entity.id.value);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
