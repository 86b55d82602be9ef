/*
 * Shows one entity's light area. It subscribes to the entity's light area and transform, plus the
 * global night state, and copies each value into its view group. Removal callbacks write neutral
 * values: an empty shape, a zero position or false. CleanUp clears all three groups.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class LightRangeUI : CoreEntityStateView,
        ILightAreaStateListener,
        ITransformStateListener,
        INightUniqueStateListener
    {
        public Vector2Views positionViews;
        public Shape2DViews lightRangeViews;
        public BoolViews isNightViews;

        protected override void CleanUp()
        {
            positionViews.Clear();
            lightRangeViews.Clear();
            isNightViews.Clear();
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.AddLightAreaStateListener(identifier, this);
            listener.AddTransformStateListener(identifier, this);
            // The night listener is unique rather than per entity, so every light range view
            // follows the same night state.
            listener.AddNightUniqueStateListener(this);
        }

        public void LightAreaChanged(Shape2D newShape)
        {
            lightRangeViews.Value = newShape;
        }

        public void LightAreaRemoved()
        {
            lightRangeViews.Value = new Shape2D();
        }

        public void NightChanged(NightId newId)
        {
            // Any night id counts as night; only removal of the night state sets the views back to
            // false.
            isNightViews.Value = true;
        }

        public void NightRemoved()
        {
            isNightViews.Value = false;
        }

        public void TransformChanged(Transform2D newValue)
        {
            positionViews.Value = newValue.Position.Convert();
        }

        public void TransformRemoved()
        {
            positionViews.Value = UnityEngine.Vector2.zero;
        }
    }
}
