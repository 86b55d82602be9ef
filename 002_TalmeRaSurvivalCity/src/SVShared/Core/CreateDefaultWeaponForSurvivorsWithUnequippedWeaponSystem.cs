/*
 * Whenever any entity loses EquippedBy, scans all active survivors and gives each one that has
 * nothing equipped the default weapon named in its survivor balance values. The entities that
 * trigger it only wake the system, and Execute never reads them.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class CreateDefaultWeaponForSurvivorsWithUnequippedWeaponSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;
		private MetaContext metaContext;
		private IWeaponFactory weaponFactory;

		public CreateDefaultWeaponForSurvivorsWithUnequippedWeaponSystem (CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base (coreContext)
		{
			context = coreContext;
			this.metaContext = metaContext;
			this.weaponFactory = weaponFactory;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.EquippedBy.Removed());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Every collected entity passes, because the list only serves to start Execute.
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			var activeSurvivors = context.GetEntities(CoreMatcher.AllOf (CoreMatcher.Survivor, CoreMatcher.ActiveSurvivor));
			foreach (var survivor in activeSurvivors)
			{
				// The lookup uses the survivor's own id, so if any entity is still equipped by
				// this survivor, it keeps that weapon.
				CoreEntity weapon = context.GetEntityWithEquippedBy (survivor.id.value);
				if (weapon != null)
				{
					continue;
				}
				// The default weapon id comes through a chain: active survivor, then player
				// template entity, then survivor template id, then meta balance entity.
				CoreEntity playerTemplate = context.GetEntityWithId (survivor.activeSurvivor.playerTemplate);
				MetaEntity survivorBalanceValuesEntity = metaContext.GetEntityWithSurvivorBalanceValues (playerTemplate.survivorTemplate.templateId);

				string defaultWeaponTemplateId = survivorBalanceValuesEntity.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
				// The factory receives both contexts and the survivor id, so the new weapon can be
				// linked to this survivor.
				weaponFactory.CreateDefaultWeapon (context,metaContext, survivor.id.value, new TemplateId (defaultWeaponTemplateId));
			}
			
		}
	}
}
