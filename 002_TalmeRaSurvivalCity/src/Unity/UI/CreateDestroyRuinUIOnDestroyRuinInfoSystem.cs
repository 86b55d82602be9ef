/*
 * When the UI context gains destroy-ruin info, this switches on the destroy-ruin UI flag and
 * registers the info entity's id as a dependency of that flagged UI entity.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class CreateDestroyRuinUIOnDestroyRuinInfoSystem : ReactiveSystem<UIEntity> {
        private UIContext uiContext;

        public CreateDestroyRuinUIOnDestroyRuinInfoSystem(UIContext uiContext) : base(uiContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
            => context.CreateCollector(UIMatcher.DestroyRuinInfo);

        protected override bool Filter(UIEntity entity)
            => entity.hasDestroyRuinInfo;

        /// <summary>
        /// The collected entities are never read. Both entities come from the context's unique
        /// accessors, so one run handles any number of triggers the same way.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            uiContext.isDestroyRuinUI = true;
            uiContext.destroyRuinUIEntity.AddDependency(
                uiContext.destroyRuinInfoEntity.id.value);
        }
    }
}
