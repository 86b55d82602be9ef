using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that play a one-off event, such as an animation on a purchase; they hold no
    /// value. Clear drops a trigger that has not played yet.
    /// </summary>
    public abstract class TriggerView : MonoBehaviour
    {
        public abstract void Trigger();

        public abstract void Clear();
    }

    /// <summary>
    /// The views that play one event together.
    /// </summary>
    [Serializable]
    public class TriggerViews
    {
        public TriggerView[] views = new TriggerView[0];

        public void Trigger()
        {
            if (views == null)
            {
                return;
            }
            foreach (var view in views)
            {
                if (view != null)
                {
                    view.Trigger();
                }
            }
        }

        public void Clear()
        {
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
