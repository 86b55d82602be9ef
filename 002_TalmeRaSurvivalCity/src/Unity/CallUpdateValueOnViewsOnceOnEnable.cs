/*
 * Calls UpdateValue once on each registered view the first time the component is enabled, then
 * removes itself; adding the same view twice has no extra effect.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CallUpdateValueOnViewsOnceOnEnable : MonoBehaviour
    {
        private HashSet<IView> views = new HashSet<IView>();

        void OnEnable ()
        {
            foreach (var view in views)
            {
                if (view != null)
                {
                    view.UpdateValue();
                }
            }

            Destroy(this);
        }

        public void AddView(IView view)
        {
            views.Add(view);
        }
    }
}
