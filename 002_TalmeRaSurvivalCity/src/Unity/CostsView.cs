/*
 * Base type for views bound to a Costs value, together with a serializable Views collection of
 * them.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class CostsView : View<Costs> {}

    [System.Serializable]
    public class CostsViews : Views<CostsView, Costs>
    { }
}
