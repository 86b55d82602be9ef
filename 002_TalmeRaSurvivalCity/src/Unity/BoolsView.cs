using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A plain list of bool views that all get the same value; unlike BoolViews it keeps no value
    /// of its own.
    /// </summary>
    [Serializable]
    public class BoolsView
    {
        public BoolView[] boolViews = new BoolView[0];

        public void ForEach(bool value)
        {
            foreach (var view in boolViews)
            {
                view.RawValue = value;
            }
        }
    }
}
