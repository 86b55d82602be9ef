/*
 * Two systems react to the same load-village command to fill the core context with weapons. The
 * first reads the village config from the meta context, replaces the weapon index and has the
 * factory build each configured weapon. The second makes sure every weapon template listed in the
 * meta balance values has a core entity, and creates only the missing ones. The first does nothing
 * for an unknown village id, while the second never reads the village id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	public class LoadWeaponsSystem : ReactiveSystem<CommandEntity>
	{
		CoreContext coreContext;
		MetaContext metaContext;
		IWeaponFactory weaponFactory;

		public LoadWeaponsSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(commandContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.weaponFactory = weaponFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.LoadVillageCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasLoadVillageCommand;
		}

		protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var village = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);

				if (village != null)
				{
					var config = village.villageConfig.value;

					// The index is replaced rather than added, so loading a village again
					// overwrites the earlier index instead of failing.
					coreContext.ReplaceWeaponIndex(config.weapon.index);
	
					// Each key and value of the config's weapon map goes to the factory together
					// with both contexts.
					foreach (var weaponPair in config.weapon.weapons)
					{
						weaponFactory.Create(coreContext, metaContext, weaponPair.Key, weaponPair.Value);
					}
				}
			}
		}
	}

	public class LoadWeaponTemplatesSystem : ReactiveSystem<CommandEntity>
	{
		readonly CoreContext coreContext;
		readonly MetaContext metaContext;
		readonly IWeaponFactory weaponFactory;

		public LoadWeaponTemplatesSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IWeaponFactory weaponFactory) : base(commandContext)
		{
			
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.weaponFactory = weaponFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.LoadVillageCommand);
		}

		protected override bool Filter(CommandEntity entity)
		{
			return entity.hasLoadVillageCommand;
		}

		protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
		{
			// The template list is read once per execute and reused for every command in the
			// batch.
			var templates = metaContext.GetEntities(MetaMatcher.WeaponBalanceValues);

			foreach (var entity in entities)
			{
				foreach (var template in templates)
				{
					var templateId = template.weaponBalanceValues.templateId;
					var matchingWeaponTemplates = coreContext.GetEntitiesWithWeaponTemplate(templateId);

					// A template is created only when no core entity matches its id, so a template
					// that is already loaded is left untouched.
					if (matchingWeaponTemplates.Count == 0)
					{
						weaponFactory.CreateWeaponTemplate(coreContext, metaContext, templateId);
					}
				}
			}
		}
	}
}
