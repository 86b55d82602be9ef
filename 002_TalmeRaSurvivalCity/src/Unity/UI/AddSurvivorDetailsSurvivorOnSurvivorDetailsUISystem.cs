/*
 * When a UI entity gains the survivors-details-window flag, this creates one UI row entity for
 * each core survivor template. Each row stores the template's id and depends on the unique details
 * window entity by id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class AddSurvivorDetailsSurvivorOnSurvivorDetailsUISystem : ReactiveSystem<UIEntity> {
		UIContext uiContext;
		CoreContext coreContext;
		public AddSurvivorDetailsSurvivorOnSurvivorDetailsUISystem(UIContext uiContext, CoreContext coreContext)
			: base(uiContext) {
			this.uiContext = uiContext;

			this.coreContext = coreContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorsDetailsWindow);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.isSurvivorsDetailsWindow;
		}

		/// <summary>
		/// The collected entities are not read, so one Execute call creates the rows once, however
		/// many window entities triggered.
		/// </summary>
		protected override void Execute(List<UIEntity> entities)
		{
			// If the core context has no survivor templates, no rows are created.
			var survivorTemplates = coreContext.GetEntities(CoreMatcher.SurvivorTemplate);
			for(int i = 0; i < survivorTemplates.Length; i++) {
				var survivorTemplate = survivorTemplates[i];
				var survivorDetails = uiContext.CreateEntity();
				survivorDetails.AddSurvivorDetailsSurvivor(survivorTemplate.id.value);
				// The dependency targets the unique window entity, which must exist and have an id
				// when this runs.
				survivorDetails.AddDependency(uiContext.survivorsDetailsWindowEntity.id.value);
			}
		}
	}
}
