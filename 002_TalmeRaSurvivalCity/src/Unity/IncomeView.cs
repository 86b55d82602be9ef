using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show an Income, the resources a building yields; subclasses push the
    /// value to what they drive.
    /// </summary>
    public abstract class IncomeView : View<Income> {}

    /// <summary>
    /// The views that show one Income together.
    /// </summary>
    [System.Serializable]
    public class IncomeViews : Views<IncomeView, Income>
    { }
}
