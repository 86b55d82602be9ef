using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A plain list of float views that all get the same value; unlike FloatViews it keeps no value
    /// of its own.
    /// </summary>
    [Serializable]
    public class FloatsView
    {
        public FloatView[] floatViews = new FloatView[0];

        public void ForEach(float value)
        {
            foreach (var view in floatViews)
            {
                view.RawValue = value;
            }
        }
    }
}
