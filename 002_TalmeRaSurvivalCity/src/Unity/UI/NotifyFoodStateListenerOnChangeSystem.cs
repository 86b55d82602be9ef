/*
 * Forwards each addition or removal of Food on a core entity to the UI listeners indexed under
 * that entity's id. During Execute the entity's state at that moment picks the call: a present
 * component sends its amount through FoodChanged, and an absent one triggers FoodRemoved.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyFoodStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Scratch list reused across calls; it copies the indexed listeners so callbacks that
        /// change listener components do not alter the set being enumerated.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        private UIContext uiContext;

        public NotifyFoodStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Food.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The listener index is keyed by id.value, so entities without Id are ignored.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: Food with amount 30 on entity id 12 sends FoodChanged(30) to the
                // listeners under 12; Food added and removed before this run yields only
                // FoodRemoved.
                if (entity.hasFood)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithFoodStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        // An earlier callback may have removed this listener's component, so it is
                        // checked before use.
                        if (listener.hasFoodStateListener)
                        {
                            listener.foodStateListener.listener.FoodChanged(entity.food.amount);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithFoodStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasFoodStateListener)
                        {
                            listener.foodStateListener.listener.FoodRemoved();
                        }
                    }
                }
            }
        }
    }
}
