/*
 * Plays a collect effect for collectable resources. Each resource info component added in the UI
 * context sets the amount, type name and screen position on the views, then fires the collect
 * trigger.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CollectableResourceView : UIListenerBaseBehaviour, UI.ICollectableResourceInfoGroupEventListener
    {
        public BoolViews isWorldSpaceView;
        public IntViews amountViews;
        public StringViews typeViews;
        public Vector2Views positionViews;
        public TriggerViews collectTrigger;

        protected override void BeforeInitialize()
        {
            isWorldSpaceView.Clear();
            amountViews.Clear();
            typeViews.Clear();
            positionViews.Clear();
            collectTrigger.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddCollectableResourceInfoGroupEventListener(this);
        }

        public void CollectableResourceInfoAdded(UIEntityId entityId, CollectableResourceInfoComponent component)
        {
            amountViews.Value = component.amount;
            typeViews.Value = component.type.ToString();
            // The position is a screen coordinate, so every event sets the world-space flag to
            // false.
            isWorldSpaceView.Value = false;
            positionViews.Value = Shared2Unity.Convert(component.screenPosition);
            // Fired last so the effect starts with the amount, type and position already in place.
            collectTrigger.Trigger();
        }

        public void CollectableResourceInfoRemoved(UIEntityId entityId, CollectableResourceInfoComponent component)
        {
        }
    }
}
