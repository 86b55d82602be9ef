/*
 * Gives an active survivor its default weapon as soon as it matches Survivor and ActiveSurvivor
 * without Destroy, if nothing is equipped by it yet. The system driven by EquippedBy removal
 * covers survivors who later lose a weapon.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class CreateDefaultWeaponForSurvivorsWithoutEquippedWeaponSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;
		private MetaContext metaContext;
		private IWeaponFactory weaponFactory;

		public CreateDefaultWeaponForSurvivorsWithoutEquippedWeaponSystem (CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base (coreContext)
		{
			context = coreContext;
			this.metaContext = metaContext;
			this.weaponFactory = weaponFactory;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AllOf (CoreMatcher.Survivor, CoreMatcher.ActiveSurvivor).NoneOf (CoreMatcher.Destroy));
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Checked again at execute time, since the survivor may have been equipped, flagged
			// Destroy or lost Survivor between collection and execution.
			return entity.hasSurvivor && context.GetEntityWithEquippedBy (entity.id.value) == null && !entity.isDestroy;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// Same chain as on unequip: the player template from the active survivor, its
				// survivor template id, then the meta balance values holding the default weapon
				// id.
				CoreEntity playerTemplate = context.GetEntityWithId (entity.activeSurvivor.playerTemplate);
				MetaEntity survivorBalanceValuesEntity = metaContext.GetEntityWithSurvivorBalanceValues (playerTemplate.survivorTemplate.templateId);

				string defaultWeaponTemplateId = survivorBalanceValuesEntity.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
				weaponFactory.CreateDefaultWeapon (context, metaContext, entity.id.value, new TemplateId (defaultWeaponTemplateId));
			}
		}
	}
}
