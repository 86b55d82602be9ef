/*
 * Opens the weapon details window for a weapon type when an active open-for-type action arrives.
 * The window is the unique entity behind the weapon details flag in the UI context, and the
 * requested type is written onto it as its show-for-type component.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;

using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class CreateWeaponDetailsUIOnOpenForWeaponTypeActionSystem : ReactiveSystem<ActionEntity>
	{
        private readonly UIContext uiContext;

        public CreateWeaponDetailsUIOnOpenForWeaponTypeActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
		{
            this.uiContext = uiContext;
        }

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenWeaponDetailsForWeaponTypeAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.hasOpenWeaponDetailsForWeaponTypeAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (ActionEntity entity in entities)
			{
                // Setting the unique flag makes the window entity exist, so the next line can read
                // it without a null check.
                this.uiContext.isWeaponDetailsWindow = true;
                UIEntity uiEntity = this.uiContext.weaponDetailsWindowEntity;
                // Replace rather than Add, so a second open before the window is destroyed updates
                // the existing component.
                uiEntity.ReplaceWeaponDetailsShowForType(entity.openWeaponDetailsForWeaponTypeAction.weaponType);
            }
		}
	}
}
