using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A set of views that show one value together: setting Value hands it to every view in the
    /// set. Serializable so the set is filled in the inspector.
    /// </summary>
    [Serializable]
    public class Views<TView, TValue> where TView : View<TValue>
    {
        public TView[] views = new TView[0];

        private TValue value;

        /// <summary>
        /// The last value set; the views themselves are not read back.
        /// </summary>
        public TValue Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (views == null)
                {
                    return;
                }
                foreach (var view in views)
                {
                    // Empty slots of the inspector list are skipped.
                    if (view != null)
                    {
                        view.RawValue = value;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the value to its default and clears every view in the set.
        /// </summary>
        public void Clear()
        {
            value = default(TValue);
            if (views == null)
            {
                return;
            }
            foreach (var view in views)
            {
                if (view != null)
                {
                    view.Clear();
                }
            }
        }
    }
}
