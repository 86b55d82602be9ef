namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    /// <summary>
    /// Builds one consumable entity for each consumable the player owns, each time the gear
    /// details view appears.
    /// </summary>
    public class AddGearDetailsConsumablesOnGearDetailsUISystem : ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;

        public AddGearDetailsConsumablesOnGearDetailsUISystem(UIContext uiContext, CoreContext coreContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.GearDetailsUI);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isGearDetailsUI;
        }

        protected override void Execute(List<UIEntity> entities) {
            var coreEntities = coreContext.GetEntities(CoreMatcher.Consumable);

            foreach (var coreEntity in coreEntities) {
                var uiEntity = uiContext.CreateEntity();
                uiEntity.AddGearDetailsConsumable(coreEntity.id.value);
                // Tying the consumable to the view id through Dependency links its lifetime to the
                // view entity.
                uiEntity.AddDependency(uiContext.gearDetailsUIEntity.id.value);
            }
        }
    }
}
