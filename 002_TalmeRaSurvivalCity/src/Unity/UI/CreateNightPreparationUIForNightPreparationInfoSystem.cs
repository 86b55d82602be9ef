/*
 * When the NightPreparationInfo flag appears, creates an entity flagged as the night-preparation
 * UI. It then makes that entity depend on the info entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateNightPreparationUIForNightPreparationInfoSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public CreateNightPreparationUIForNightPreparationInfoSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.NightPreparationInfo);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isNightPreparationInfo;
		}

		protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
		{
			// A new entity is created on each run. The following line then finds it through the
			// context's unique nightPreparationUIEntity accessor.
			uiContext.CreateEntity().isNightPreparationUI = true;
			uiContext.nightPreparationUIEntity.AddDependency(uiContext.nightPreparationInfoEntity.id.value);
		}
	}
}
