/*
 * Groups the weapon-bar action systems for the survivor details window into one feature, executed
 * in the order they are added. Weapon selection on opening comes first and the close-action
 * destroy flag comes last. Equipping, bar UI creation, and drag begin and end handling sit in
 * between. Drag begin and drag end are handled by a paired add and remove system.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.Action;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SurvivorDetailsWeaponBarActionFeature : Feature
    {
        public SurvivorDetailsWeaponBarActionFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext): base()
        {
            Add(new SelectWeaponOnOpenSurvivorDetailsWeaponBarSystem(actionContext, uiContext, coreContext, commandContext, metaContext));

            Add(new EquipWeaponToCurrentSelectedSurvivorActionSystem(actionContext, coreContext));

            Add(new CreateSurvivorDetailsWeaponBarUIOnActionSystem(actionContext, uiContext));

            Add(new AddIsDragOnSurvivorDetailsWeaponBarBeginDragActionSystem(actionContext, uiContext));
            Add(new RemoveIsDragOnSurvivorDetailsWeaponBarEndDragActionSystem(actionContext, uiContext));

            Add(new DestroyFlagSurvivorDetailsWeaponBarUIOnCloseActionSystem(actionContext, uiContext));
        }
    }
}
